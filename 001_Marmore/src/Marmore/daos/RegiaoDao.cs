/*
 * Lists, creates, updates and removes regions through the "regiao" endpoints. ListaRegioes throws
 * on an unsuccessful call, while Novo, Salva and Remove report a failed call inside an ApiResponse
 * with Success false. On success Novo and Salva put a typed Regiao in the envelope's data, and
 * Remove returns the envelope as received.
 */
using Marmoraria.dao;
using model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class RegiaoDao
    {
        public static List<Regiao> ListaRegioes()
        {
            // The region list is requested by a POST with no body and read from the envelope's
            // data as a List<Regiao>.
            var resultado = ApiClient.Post("regiao/Regioes",null);

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<List<Regiao>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        /// <summary>
        /// Posts the new region to "regiao/Create" and returns the server's envelope whatever its
        /// Success flag.
        /// </summary>
        public static ApiResponse Novo(Regiao regiao)
        {
            var json = JsonConvert.SerializeObject(regiao);
            var resultado = ApiClient.Post("regiao/Create", json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    // data is converted only when Success is true, so callers must check it before
                    // treating data as a Regiao.
                    var regiaoResult = JsonConvert.DeserializeObject<Regiao>(response.data.ToString());
                    response.data = regiaoResult;

                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                var response = new ApiResponse();
                response.Success = false;
                response.ErrorList = new List<string>();
                response.ErrorList.Add(resultado.ErrorMessage);

                return response;
            }
        }


        public static ApiResponse Salva(Regiao regiao)
        {
            var json = JsonConvert.SerializeObject(regiao);
            // The update goes to the fixed "regiao/Update" path, so the region to change is
            // identified only by the id inside the JSON body.
            var resultado = ApiClient.Put("regiao/Update",json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var regiaoResult = JsonConvert.DeserializeObject<Regiao>(response.data.ToString());
                    response.data = regiaoResult;

                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                // A failed call keeps only the transport message; the exception object is not
                // passed on.
                var response = new ApiResponse();
                response.Success = false;
                response.ErrorList = new List<string>();
                response.ErrorList.Add(resultado.ErrorMessage);

                return response;
            }
        }

        public static ApiResponse Remove(long id)
        {
            // The id is formatted into the path, so id 2 is removed at "regiao/2".
            var url = string.Format("regiao/{0}", id);

            var resultado = ApiClient.Delete(url);

            if (resultado.IsSuccessful)
            {
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return r;
            }
            else
            {
                var erroResposta = new ApiResponse();

                erroResposta.Success = false;
                erroResposta.ErrorList = new List<string>();
                erroResposta.ErrorList.Add(resultado.ErrorMessage);

                return erroResposta;
            }
        }
    }

}
