/*
 * Wraps the REST endpoints under "comissionado" for listing, summarising, reading, creating,
 * updating and removing commissioned records, serializing arguments with Newtonsoft.Json and
 * handing them to ApiClient. The read methods (Filtro, ResumoComissionados, GetById) unwrap the
 * ApiResponse envelope into typed models and throw when the HTTP call is not successful. The write
 * methods (Novo, Salva, Remove) do not throw for a failed call; they return an ApiResponse
 * instead, either the server's own or one built locally with Success false. No state is kept
 * between calls, so the methods can be called in any order.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class ComissionadoDao
    {
        /// <summary>
        /// Sends the whole filter object as the JSON body of a POST, so every property the filter
        /// has travels to the server; no filtering is done on the client.
        /// </summary>
        public static List<Comissionado> Filtro(ComissionadoFiltro filtro)
        {
            var requestJson = JsonConvert.SerializeObject(filtro);

            var resultado = ApiClient.Post("comissionado/Filtro", requestJson);

            if (resultado.IsSuccessful)
            {
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                // The envelope's data payload is turned back into JSON text with ToString and
                // parsed a second time into the list of Comissionado.
                return JsonConvert.DeserializeObject<List<Comissionado>>(r.data.ToString());
            }

            else
            {
                //Lança uma excessão desde que capturada corretamente por quem desaparelhou
                //todas as possíveis falhas de comunicação entre a API e a interface
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        /// <summary>
        /// Same request and unwrapping steps as Filtro, against the ResumoComissionados route; only
        /// the route differs, and the result is read into the same Comissionado type.
        /// </summary>
        public static List<Comissionado> ResumoComissionados(ComissionadoFiltro filtro)
        {
            var requestJson = JsonConvert.SerializeObject(filtro);

            var resultado = ApiClient.Post("comissionado/ResumoComissionados", requestJson);

            if (resultado.IsSuccessful)
            {
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                return JsonConvert.DeserializeObject<List<Comissionado>>(r.data.ToString());
            }

            else
            {
                //Lança uma excessão desde que capturada corretamente por quem desaparelhou
                //todas as possíveis falhas de comunicação entre a API e a interface
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        public static Comissionado GetById(long id)
        {
            // The id is formatted straight into the path, so id 15 requests "comissionado/15".
            var resultado = ApiClient.Get(string.Format("comissionado/{0}", id));

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<Comissionado>(r.data.ToString());
            }
            else
            {
                // The transport error message becomes the exception message, and the original
                // exception, if any, is kept as the inner exception.
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        /// <summary>
        /// Returns the server's envelope whether its Success flag is true or false; only on success
        /// is data replaced by a typed Comissionado, so callers must check Success before casting
        /// data.
        /// </summary>
        public static ApiResponse Novo(Comissionado comissionado)
        {
            var json = JsonConvert.SerializeObject(comissionado);
            var resultado = ApiClient.Post("comissionado/Create", json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var comissionadoResult = JsonConvert.DeserializeObject<Comissionado>(response.data.ToString());
                    response.data = comissionadoResult;

                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                // For a failed call a new envelope is built with Success false and a single-entry
                // ErrorList holding the transport message; ErrorException is not carried over.
                var response = new ApiResponse();
                response.Success = false;
                response.ErrorList = new List<string>();
                response.ErrorList.Add(resultado.ErrorMessage);

                return response;
            }
        }

        /// <summary>
        /// Unlike GetById, a failed DELETE does not throw but comes back as an envelope with
        /// Success false, the same shape Novo uses.
        /// </summary>
        public static ApiResponse Remove(long id)
        {
            var url = string.Format("comissionado/{0}", id);

            var resultado = ApiClient.Delete(url);

            if (resultado.IsSuccessful)
            {
                // The server's envelope is returned untouched; its data is not converted to any
                // type.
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


        /// <summary>
        /// Updates by PUT to a path built from comissionado.id, so the record must already carry
        /// its id; an id of 0 would address "comissionado/0".
        /// </summary>
        public static ApiResponse Salva(Comissionado comissionado)
        {
            var json = JsonConvert.SerializeObject(comissionado);
            var url = string.Format("comissionado/{0}", comissionado.id);
            var resultado = ApiClient.Put(url, json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var comissionadoResult = JsonConvert.DeserializeObject<Comissionado>(response.data.ToString());
                    response.data = comissionadoResult;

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



    }

}
