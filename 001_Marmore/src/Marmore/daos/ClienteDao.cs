/*
 * Reads and writes clients through the API: a filtered list, lookup by id, create, update and
 * delete. Each method makes one ApiClient call and parses the reply body into an ApiResponse. The
 * two read methods throw when the call fails, while the three write methods return an ApiResponse
 * with Success false. After each successful write, the Clientes entry of the shared
 * frmPrincipal.Global.cahe is set to null, so the list held from before the change is dropped.
 */
using System;
using System.Collections.Generic;
using Marmoraria.dao.Filtro;
using Marmoraria.dao;
using Newtonsoft.Json;
using static Marmore.frmPrincipal;

namespace Marmore.daos
{
    public static class ClienteDao
    {
        // 🔧 helper: invalida só o cache de clientes quando der certo gravar/atualizar/remover
        private static void InvalidaCacheClientes()
        {
            // This null check lets the helper run safely before cahe has been created, since there
            // is then nothing to clear.
            if (frmPrincipal.Global.cahe != null)
                frmPrincipal.Global.cahe.Clientes = null;
        }

        /// <summary>
        /// Posts the filter as JSON and returns the typed list from data. Unlike the write methods,
        /// a failed call raises an exception here.
        /// </summary>
        public static List<Cliente> ListaClientes(ClienteFiltro filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post($"cliente/filtro", json);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                List<Cliente> clientes = JsonConvert.DeserializeObject<List<Cliente>>(response.data.ToString());
                return clientes;
            }
            else
            {
                // The client's ErrorException becomes the inner exception, so the caller's handler
                // can still see the cause of the failure.
                throw new Exception(result.ErrorMessage, result.ErrorException);
            }
        }

        /// <summary>
        /// Throws if the call fails. If it completes, data is parsed into a Cliente without
        /// checking response.Success.
        /// </summary>
        public static Cliente GetById(long id)
        {
            var result = ApiClient.Get($"cliente/{id}");
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                Cliente cliente = JsonConvert.DeserializeObject<Cliente>(response.data.ToString());
                return cliente;
            }
            else
            {
                throw new Exception(result.ErrorMessage, result.ErrorException);
            }
        }

        /// <summary>
        /// Sends the whole client as the JSON body. On success, data holds the Cliente that the
        /// server returned.
        /// </summary>
        public static Marmoraria.dao.ApiResponse NovoCliente(Cliente cliente)
        {
            string json = JsonConvert.SerializeObject(cliente);
            var result = ApiClient.Post($"cliente/Create", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    // Instead of parsing the text again, data is cast to JToken and converted with
                    // ToObject. This works because Json.NET fills an untyped property with a
                    // JToken when the JSON value is an object.
                    Cliente novo = ((Newtonsoft.Json.Linq.JToken)response.data).ToObject<Cliente>();
                    response.data = novo;
                    InvalidaCacheClientes(); // ✅ só quando deu certo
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

        /// <summary>
        /// A rejected delete returns the reply unchanged and leaves the cache as it was.
        /// </summary>
        public static Marmoraria.dao.ApiResponse RemoveCliente(long id)
        {
            var result = ApiClient.Delete($"cliente/{id}");
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    InvalidaCacheClientes(); // ✅ só quando deu certo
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

        /// <summary>
        /// Puts cliente.id in the route and sends the whole client as the body. On success, data
        /// holds the Cliente that the server returned.
        /// </summary>
        public static Marmoraria.dao.ApiResponse SalvaCliente(Cliente cliente)
        {
            string json = JsonConvert.SerializeObject(cliente);
            var result = ApiClient.Put($"cliente/{cliente.id}", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    Cliente cli = ((Newtonsoft.Json.Linq.JToken)response.data).ToObject<Cliente>();
                    response.data = cli;
                    InvalidaCacheClientes(); // ✅ só quando deu certo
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
