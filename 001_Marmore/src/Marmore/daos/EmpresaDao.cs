/*
 * Wraps the server's empresa endpoints. Each method sends its argument as JSON through ApiClient
 * to an empresa/... route and reads the reply body as an ApiResponse envelope. When a save, create
 * or update succeeds, the envelope's untyped data is parsed again from its JSON text into an
 * Empresa and written back into data, so callers can cast it directly. Failures are handled three
 * ways: the save and update calls return a new envelope with Success false, ObtemEmpresa and
 * RemoverEmpresa throw, and the two list methods return null. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using model;

namespace Marmore.daos {
    public static class EmpresaDao {
        /// <summary>
        /// Sends the whole company with PUT to empresa/{id}, so empresa.id picks the record that is
        /// overwritten.
        /// </summary>
        public static ApiResponse SalvaEmpresa(Empresa empresa)
        {
            String json = JsonConvert.SerializeObject(empresa);
            var resultado = ApiClient.Put($"empresa/{empresa.id}", json);
            // There are two levels of failure. IsSuccessful reports whether the request itself
            // went through, while response.Success is the server's own verdict carried inside the
            // body.
            if (resultado.IsSuccessful == true)
            {
                ApiResponse response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    // data arrives as generic JSON, and turning it into text and parsing it again
                    // yields a typed object. For example, data {"id":5,...} becomes an Empresa
                    // with id 5, which then replaces the raw value.
                    Empresa empresa_retorno = JsonConvert.DeserializeObject<Empresa>(response.data.ToString());
                    response.data = empresa_retorno;
                    return response;
                }
                else
                {
                    // A server rejection is returned unchanged, with data still untyped and with
                    // the server's own error list.
                    return response;
                }
            }
            else
            {
                // Builds the failure envelope locally, so callers get the same shape for transport
                // errors as for server rejections. ErrorList holds only the transport's message.
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(resultado.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Follows the same flow as SalvaEmpresa but uses POST to the AtualizarTermos action of
        /// that id. The server's reply, not the argument, is what ends up in data.
        /// </summary>
        public static ApiResponse AtualizarTermos(Empresa empresa)
        {
            string json = JsonConvert.SerializeObject(empresa);
            var resultado = ApiClient.Post($"empresa/{empresa.id}/AtualizarTermos", json);
            if (resultado.IsSuccessful == true)
            {
                ApiResponse response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    Empresa empresa_retorno = JsonConvert.DeserializeObject<Empresa>(response.data.ToString());
                    response.data = empresa_retorno;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(resultado.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Like AtualizarTermos, but the target is UpdateComissionamentoInfo, and the entire
        /// Empresa is serialized as the body.
        /// </summary>
        public static ApiResponse UpdateComissionamentoInfo(Empresa empresa)
        {
            String json = JsonConvert.SerializeObject(empresa);
            var resultado = ApiClient.Post($"empresa/{empresa.id}/UpdateComissionamentoInfo", json);
            if (resultado.IsSuccessful == true)
            {
                ApiResponse response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    Empresa empresa_retorno = JsonConvert.DeserializeObject<Empresa>(response.data.ToString());
                    response.data = empresa_retorno;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(resultado.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Posts the company to UpdatePathPadrao and, on success, swaps data for the Empresa the
        /// server returns.
        /// </summary>
        public static ApiResponse UpdatePathPadrao(Empresa empresa)
        {
            String json = JsonConvert.SerializeObject(empresa);
            var resultado = ApiClient.Post($"empresa/{empresa.id}/UpdatePathPadrao", json);
            if (resultado.IsSuccessful == true)
            {
                ApiResponse response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    Empresa empresa_retorno = JsonConvert.DeserializeObject<Empresa>(response.data.ToString());
                    response.data = empresa_retorno;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(resultado.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Posts the company to UpdateAssistenteFinalizado and follows the same success, rejection
        /// and transport-failure paths as the other update calls.
        /// </summary>
        public static ApiResponse UpdateAssistenteFinalizado(Empresa empresa)
        {
            String json = JsonConvert.SerializeObject(empresa);
            var resultado = ApiClient.Post($"empresa/{empresa.id}/UpdateAssistenteFinalizado", json);
            if (resultado.IsSuccessful == true)
            {
                ApiResponse response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    Empresa empresa_retorno = JsonConvert.DeserializeObject<Empresa>(response.data.ToString());
                    response.data = empresa_retorno;
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(resultado.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Creates a company with POST to empresa/Create, whose route carries no id. The argument
        /// itself is not updated, so the saved company must be taken from data.
        /// </summary>
        public static ApiResponse NovaEmpresa(Empresa empresa)
        {
            String json = JsonConvert.SerializeObject(empresa);
            var result = ApiClient.Post($"empresa/Create", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Empresa empresa_Retorno = JsonConvert.DeserializeObject<Empresa>(retorno_json.data.ToString());
                    retorno_json.data = empresa_Retorno;
                    return retorno_json;
                }
                else
                {
                    return retorno_json;
                }
            }
            else
            {
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(result.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Returns the company itself rather than an envelope, and the envelope's Success flag is
        /// not consulted. A failed request becomes an Exception carrying the transport message,
        /// with the transport's exception as the inner exception.
        /// </summary>
        public static Empresa ObtemEmpresa(long id)
        {
            var result = ApiClient.Get($"empresa/{id}");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return JsonConvert.DeserializeObject<Empresa>(retorno_json.data.ToString());
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Deletes by id and returns the server's envelope. Unlike the save methods, a transport
        /// failure throws instead of producing a Success false envelope.
        /// </summary>
        public static ApiResponse RemoverEmpresa(long id)
        {
            var result = ApiClient.Delete($"empresa/{id}");
            if (result.IsSuccessful == true)
            {
                return JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Uploads a logo as a multipart request. The dictionary maps the form field name "files"
        /// to a one-element list holding the local path, and null is passed as the second argument.
        /// Building the envelope and typing its data as Empresa are left to
        /// ApiClient.ParaApiResponse.
        /// </summary>
        public static ApiResponse EnviarLogo(long id, string file_path)
        {
            var arquivos = new Dictionary<string, List<string>>
            {
                { "files", new List<string>{file_path } }
            };

            var result = ApiClient.PostMultipart($"empresa/{id}/LogoEmpresa", null, arquivos);
            return ApiClient.ParaApiResponse<Empresa>(result);
        }

        /// <summary>
        /// The filter is itself an Empresa, serialized and sent by POST to empresa/filtro, and the
        /// returned data array is parsed into a list. A failed request gives null rather than an
        /// exception, so callers must check for null.
        /// </summary>
        public static List<Empresa> ListaEmpresas(Empresa filtro)
        {
            String json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post($"empresa/filtro", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return JsonConvert.DeserializeObject<List<Empresa>>(retorno_json.data.ToString());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the Funcionalidade list with a GET and, like ListaEmpresas, returns null when the
        /// request fails.
        /// </summary>
        public static List<Funcionalidade> ListaFuncionalidades()
        {
           

            var result = ApiClient.Get($"empresa/Funcionalidades");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return JsonConvert.DeserializeObject<List<Funcionalidade>>(retorno_json.data.ToString());
            }
            else
            {
                return null;
            }
        }


    }
}
