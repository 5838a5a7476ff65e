/*
 * Wraps the server's user endpoints: each method serializes its argument to JSON, sends it through
 * ApiClient, and unwraps the ApiResponse envelope returned in the body. The lookups (filtered
 * list, by id, cargos) return typed objects and throw when the request is not successful. Create,
 * save, login, remove and configuration updates return the envelope itself. On a successful
 * create, save or login, data is swapped for a typed Usuario. On a failed request, a new envelope
 * is built with Success false and the request's error message as its only error. The class holds
 * no fields of its own.
 */
using Marmoraria.dao;
using model;
using model.Customizado;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class UsuarioDao
    {

        /// <summary>
        /// The whole filter object is posted as the body, so the fields set on it decide what the
        /// server matches.
        /// </summary>
        public static List<Usuario> ListaUsuarios(Usuario filtro)
        {
            string conteudo = JsonConvert.SerializeObject(filtro);
            var resultado = ApiClient.Post("usuario/filtro", conteudo);
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                // The envelope's Success flag is not checked here. The data part is turned back
                // into JSON text with ToString and parsed again as the typed list.
                List<Usuario> ret = JsonConvert.DeserializeObject<List<Usuario>>(resultado_pesquisa.data.ToString());
                return ret;
            }
            // This is reached only when the request itself was not successful. The request's
            // message and inner exception are carried into the thrown Exception.
            throw new Exception(resultado.ErrorMessage,resultado.ErrorException);
        }

        public static ApiResponse NovoUsuario(Usuario usuario)
        {
            string conteudo = JsonConvert.SerializeObject(usuario);
            var resultado = ApiClient.Post("usuario/Create", conteudo);
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (resultado_pesquisa.Success)
                {
                    // Replacing data with a typed Usuario lets callers cast it directly instead of
                    // re-parsing the raw JSON token.
                    Usuario ret = JsonConvert.DeserializeObject<Usuario>(resultado_pesquisa.data.ToString());
                    resultado_pesquisa.data = ret;
                    return resultado_pesquisa;
                }
                else
                {
                    // A server-side refusal is passed back unchanged, so its own ErrorList reaches
                    // the caller.
                    return resultado_pesquisa;

                }

            }
            // A failed request never yields an envelope from the server, so one is built here and
            // callers can always read Success and ErrorList.
            ApiResponse retorno = new ApiResponse();
            retorno.Success = false;
            retorno.ErrorList = new List<string>();
            retorno.ErrorList.Add(resultado.ErrorMessage);
            return retorno;

        }

        public static ApiResponse SalvaUsuario(Usuario usuario)
        {
            string conteudo = JsonConvert.SerializeObject(usuario);
            // The id on the object picks the route for the PUT, while the same object also forms
            // the body.
            var resultado = ApiClient.Put($"usuario/{usuario.id}", conteudo);
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (resultado_pesquisa.Success)
                {
                    Usuario ret = JsonConvert.DeserializeObject<Usuario>(resultado_pesquisa.data.ToString());
                    resultado_pesquisa.data = ret;
                    return resultado_pesquisa;
                }
                else
                {
                    return resultado_pesquisa;

                }

            }
            ApiResponse retorno = new ApiResponse();
            retorno.Success = false;
            retorno.ErrorList = new List<string>();
            retorno.ErrorList.Add(resultado.ErrorMessage);
            return retorno;

        }

        public static ApiResponse RemoveUsuario(long id)
        {

            // Only the id is sent, as part of the route. The envelope is returned without
            // converting its data.
            var resultado = ApiClient.Delete($"usuario/{id}");
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                return resultado_pesquisa;
            }
            ApiResponse retorno = new ApiResponse();
            retorno.Success = false;
            retorno.ErrorList = new List<string>();
            retorno.ErrorList.Add(resultado.ErrorMessage);
            return retorno;
        }
        /// <summary>
        /// Login follows the same steps as NovoUsuario. On success, data holds the Usuario the
        /// server sent back.
        /// </summary>
        public static ApiResponse Login(Usuario usuario)
        {
            string conteudo = JsonConvert.SerializeObject(usuario);
            var resultado = ApiClient.Post("usuario/Login", conteudo);
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (resultado_pesquisa.Success)
                {
                    Usuario ret = JsonConvert.DeserializeObject<Usuario>(resultado_pesquisa.data.ToString());
                    resultado_pesquisa.data = ret;
                    return resultado_pesquisa;
                }
                else
                {
                    return resultado_pesquisa;

                }

            }
            ApiResponse retorno = new ApiResponse();
            retorno.Success = false;
            retorno.ErrorList = new List<string>();
            retorno.ErrorList.Add(resultado.ErrorMessage);
            return retorno;


        }

        public static Usuario GetById(long id)
        {
            // Unlike the write methods, a failed request raises an Exception here rather than
            // returning a failed envelope.
            var resultado = ApiClient.Get($"usuario/{id}");
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                var ret = JsonConvert.DeserializeObject<Usuario>(resultado_pesquisa.data.ToString());
                return ret;
            }
            throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
        }



        public static List<DominioTipoUsuario> ListaCargos()
        {

            // Lists the DominioTipoUsuario entries the server returns. Any failed request throws,
            // as the other lookups do.
            var resultado = ApiClient.Get($"usuario/Cargos");
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                List<DominioTipoUsuario> ret = JsonConvert.DeserializeObject<List<DominioTipoUsuario>>(resultado_pesquisa.data.ToString());
                return ret;
            }
            throw new Exception(resultado.ErrorMessage,resultado.ErrorException);
        }

        /// <summary>
        /// The configuration request is posted as is. A successful reply's envelope is returned
        /// without converting its data.
        /// </summary>
        public static ApiResponse AtualizarConfiguracao(UsuarioConfiguracaoAtualizar requisicao) {
            string conteudo = JsonConvert.SerializeObject(requisicao);
            var resultado = ApiClient.Post("usuario/AtualizarConfiguracao", conteudo);
            if (resultado.IsSuccessful)
            {
                ApiResponse resultado_pesquisa = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                return resultado_pesquisa;
            }
            ApiResponse retorno = new ApiResponse();
            retorno.Success = false;
            retorno.ErrorList = new List<string>();
            retorno.ErrorList.Add(resultado.ErrorMessage);
            return retorno;


        }
    }
}
