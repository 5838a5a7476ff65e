/*
 * Calls the API's anuncio endpoints to create, edit, delete, read and list ads, and to add or
 * remove their photos. Each method makes one ApiClient call and parses the reply body into an
 * ApiResponse. On success, methods that return an ad or a list replace the untyped data with a
 * typed object. The write methods turn a failed call into an ApiResponse with Success false and
 * the client's error message instead of throwing, while GetById and Listar return null. No state
 * is kept between calls, so the methods can be called in any order.
 */
using Marmoraria.dao;
using model.Filtro;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Mime;
using static Marmore.frmPrincipal.Global;

namespace Marmore.daos
{
    public static class AnuncioDao
    {
        /// <summary>
        /// Sends the ad's form fields and any photo files in one multipart request. When
        /// response.Success is true, response.data holds the Anuncio that the server returned, not
        /// the object that was passed in.
        /// </summary>
        public static Marmoraria.dao.ApiResponse NovoAnuncio(Anuncio anuncio, List<string> l_path_arquivos)
        {
            // Numbers are written with the invariant culture, so the server always gets a dot as
            // the decimal separator. For example, a price of 1250.5 goes out as "1250.5", even on
            // a machine whose culture would write "1250,5". s_titulo and s_descricao are sent
            // exactly as they are.
            var fields = new Dictionary<string, string>
            {
                { "id_empresa", anuncio.id_empresa.ToString(CultureInfo.InvariantCulture) },
                { "id_usuario_registro", anuncio.id_usuario_registro.ToString(CultureInfo.InvariantCulture) },
                { "id_produto_base", anuncio.id_produto_base.ToString(CultureInfo.InvariantCulture) },
                { "n_quantidade_anunciada", anuncio.n_quantidade_anunciada.ToString(CultureInfo.InvariantCulture) },
                { "s_titulo", anuncio.s_titulo },
                { "n_preco", anuncio.n_preco.ToString(CultureInfo.InvariantCulture) },
                { "n_comprimento", anuncio.n_comprimento.ToString(CultureInfo.InvariantCulture) },
                { "n_altura", anuncio.n_altura.ToString(CultureInfo.InvariantCulture) },
                { "s_descricao", anuncio.s_descricao },
                { "b_pritatec", anuncio.b_pritatec.ToString() },
            };

            // A null or empty path list leaves this dictionary empty, so the request carries only
            // the fields. Each path in the list goes out under the same key, "arquivos".
            var files = new Dictionary<string, List<string>>();
            if (l_path_arquivos != null && l_path_arquivos.Count > 0)
            {
                files["arquivos"] = l_path_arquivos;
            }

            // The route is relative to ApiClient's base address. The method reports success or
            // failure through IsSuccessful, Content and ErrorMessage.
            var result = ApiClient.PostMultipart("anuncio/Create", fields, files);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    // After parsing, data has no specific type. Its JSON text is parsed again to
                    // give callers a typed Anuncio in place of the raw value.
                    Anuncio novo = JsonConvert.DeserializeObject<Anuncio>(response.data.ToString());
                    response.data = novo;
                    return response;
                }
                else
                {
                    // The server handled the call but rejected it, so its own reply and error list
                    // are returned unchanged.
                    return response;
                }
            }
            else
            {
                // The call itself failed, so a reply is built here. Callers can then handle this
                // failure and a server rejection the same way, through Success and ErrorList.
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
        /// Posts photo files to the ad with this id and sends no form fields. With a null or empty
        /// list the request goes out with no files. The reply's data is left as parsed, with no
        /// specific type.
        /// </summary>
        public static Marmoraria.dao.ApiResponse EnviarArquivos(long id, List<string> l_path_arquivos)
        {
            var files = new Dictionary<string, List<string>>();
            if (l_path_arquivos != null && l_path_arquivos.Count > 0)
            {
                files["arquivos"] = l_path_arquivos;
            }

            var result = ApiClient.PostMultipart($"anuncio/{id}/AdicionarFotos", null, files);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                return response;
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
        /// Deletes through the anuncio/RemoverFoto/{id} route, which is separate from the
        /// anuncio/{id} route that Remover uses.
        /// </summary>
        public static Marmoraria.dao.ApiResponse RemoverArquivo(long id)
        {
            var result = ApiClient.Delete($"anuncio/RemoverFoto/{id}");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                return response;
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
        /// Updates ad anuncio.id with a multipart PUT and no files. Unlike NovoAnuncio, it does not
        /// send id_empresa or id_usuario_registro. Photos are changed only through EnviarArquivos
        /// and RemoverArquivo.
        /// </summary>
        public static Marmoraria.dao.ApiResponse Salvar(Anuncio anuncio)
        {
            var fields = new Dictionary<string, string>
            {
                { "id_produto_base", anuncio.id_produto_base.ToString(CultureInfo.InvariantCulture) },
                { "n_quantidade_anunciada", anuncio.n_quantidade_anunciada.ToString(CultureInfo.InvariantCulture) },
                { "s_titulo", anuncio.s_titulo },
                { "n_preco", anuncio.n_preco.ToString(CultureInfo.InvariantCulture) },
                { "n_comprimento", anuncio.n_comprimento.ToString(CultureInfo.InvariantCulture) },
                { "n_altura", anuncio.n_altura.ToString(CultureInfo.InvariantCulture) },
                { "s_descricao", anuncio.s_descricao },
                { "b_pritatec", anuncio.b_pritatec.ToString() },
            };

            var result = ApiClient.PutMultipart($"anuncio/{anuncio.id}", fields, null);

            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    Anuncio novo = JsonConvert.DeserializeObject<Anuncio>(response.data.ToString());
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
        /// Deletes the whole ad. On a completed call, the reply is returned as parsed, with data
        /// left untyped.
        /// </summary>
        public static Marmoraria.dao.ApiResponse Remover(long id)
        {
            var result = ApiClient.Delete($"anuncio/{id}");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                return response;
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
        /// Returns null if the call fails. If the call completes, it reads response.data directly
        /// without checking response.Success.
        /// </summary>
        public static Anuncio GetById(long id)
        {
            var result = ApiClient.Get($"anuncio/{id}");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                Anuncio anuncio = JsonConvert.DeserializeObject<Anuncio>(response.data.ToString());
                return anuncio;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Serializes the whole filter object to JSON and posts it. Returns the list parsed from
        /// data, or null if the call fails.
        /// </summary>
        public static List<Anuncio> Listar(AnuncioFiltro filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("anuncio/Filtro", json);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                List<Anuncio> l_anuncios = JsonConvert.DeserializeObject<List<Anuncio>>(response.data.ToString());
                return l_anuncios;
            }
            else
            {
                return null;
            }
        }      
    }
}
