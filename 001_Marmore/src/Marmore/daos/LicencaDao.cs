/*
 * Creates a licence from a plan and lists the plans through the "licenca" endpoints. NovaLicenca
 * reports a failed call inside an ApiResponse, while ListaPlanos throws on an unsuccessful call.
 */
using Marmoraria.dao;
using model;
using model.Customizado;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class LicencaDao
    {
        /// <summary>
        /// Returns the server's envelope whether or not Success is set; on success its data is
        /// replaced by the Licenca parsed from it. A failed call yields a local envelope with
        /// Success false and only the transport message.
        /// </summary>
        public static ApiResponse NovaLicenca(Licenca licenca)
        {
            var json = JsonConvert.SerializeObject(licenca);
            var resultado = ApiClient.Post("licenca/CriarLicencaPeloPlano", json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var licencaResult = JsonConvert.DeserializeObject<Licenca>(response.data.ToString());
                    response.data = licencaResult;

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

        public static List<Plano> ListaPlanos()
        {
            // The plan list is fetched with a POST carrying no body, and the plans are read from
            // the envelope's data.
            var resultado = ApiClient.Post("licenca/Planos", null);

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<List<Plano>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }
    }
}
