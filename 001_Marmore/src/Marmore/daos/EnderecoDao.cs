/*
 * Reads and writes addresses through the API's endereco endpoints. Each method makes one ApiClient
 * call and parses the reply into an ApiResponse. GetById and ListaEnderecos throw an Exception
 * with the client's error message and inner exception when the call fails. NovoEndereco, Remove
 * and Salva instead return an ApiResponse with Success false and that message in ErrorList. No
 * cache or other state is touched.
 */
using Marmoraria.dao;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class EnderecoDao
    {
        /// <summary>
        /// Posts the address as JSON. On success, data is replaced with the Endereco parsed from
        /// the reply, so callers get the server's saved copy.
        /// </summary>
        public static Marmoraria.dao.ApiResponse NovoEndereco(Endereco endereco)
        {
            string json = JsonConvert.SerializeObject(endereco);
            var result = ApiClient.Post($"Endereco/Create", json);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    Endereco novo = JsonConvert.DeserializeObject<Endereco>(response.data.ToString());
                    response.data = novo;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                // The call itself failed, so a reply is built here that callers can read the same
                // way as a server rejection.
                var r = new Marmoraria.dao.ApiResponse
                { 
                    Success = false,
                    ErrorList = new List<string>()
                };
                r.ErrorList.Add(result.ErrorMessage);
                return r;
            }            
        }

        /// <summary>
        /// Throws if the call fails. If it completes, data is parsed into an Endereco without
        /// checking response.Success.
        /// </summary>
        public static Endereco GetById(long id)
        {
            var result = ApiClient.Get($"endereco/{id}");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                Endereco endereco = JsonConvert.DeserializeObject<Endereco>(response.data.ToString());
                return endereco;
            }
            else
            {
                throw new Exception(result.ErrorMessage, result.ErrorException);
            }
        }

        /// <summary>
        /// Lists the addresses of one company. The company id goes only in the route, and the POST
        /// body is null.
        /// </summary>
        public static List<Endereco> ListaEnderecos(long id_empresa)
        {
            var result = ApiClient.Post($"endereco/ListEnderecos/{id_empresa}", null);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                List<Endereco> l_enderecos = JsonConvert.DeserializeObject<List<Endereco>>(response.data.ToString());
                return l_enderecos;
            }
            else
            {
                throw new Exception(result.ErrorMessage, result.ErrorException);
            }
        }

        /// <summary>
        /// The parsed reply is returned whatever its Success value, with data left untyped.
        /// </summary>
        public static Marmoraria.dao.ApiResponse Remove(long id)
        {
            var result = ApiClient.Delete($"endereco/{id}");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                var r = new Marmoraria.dao.ApiResponse
                {
                    Success = false,
                    ErrorList = new List<string>()
                };
                r.ErrorList.Add(result.ErrorMessage);
                return r;
            }
        }

        /// <summary>
        /// The endereco/Update route carries no id, so the address to update is identified only by
        /// what the serialized body contains. On success, data is replaced with the parsed
        /// Endereco.
        /// </summary>
        public static Marmoraria.dao.ApiResponse Salva(Endereco endereco)
        {
            string json = JsonConvert.SerializeObject(endereco);
            var result = ApiClient.Put($"endereco/Update", json);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    Endereco novo = JsonConvert.DeserializeObject<Endereco>(response.data.ToString());
                    response.data = novo;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                var response = new Marmoraria.dao.ApiResponse
                {
                    Success = false,
                    ErrorList = new List<string>()
                };
                response.ErrorList.Add(result.ErrorMessage);
                return response;
            }
        }
    }
}
