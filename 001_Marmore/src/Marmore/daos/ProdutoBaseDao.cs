/*
 * Creates, updates and reads base products through the API, and loads the two lookup lists for
 * stone type and brand. Create and update send form fields and at most one image file as multipart
 * requests, under the key "arquivo". The read methods return null in three cases: the call failed,
 * Success was false, or data was null. Callers cannot tell these cases apart. The write methods
 * return an ApiResponse and turn a failed call into Success false with the client's error message.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class ProdutoBaseDao
    {
        /// <summary>
        /// Builds the form fields and, when a path is given, attaches one file. On success,
        /// response.data is replaced with the reply parsed as a PedidoItemAnexo.
        /// </summary>
        public static Marmoraria.dao.ApiResponse Novo(ProdutoBase produto, string s_path_to_upload)
        {
            // id_tipo_pedra is formatted with ToString() and no culture argument. The string
            // fields are sent exactly as they are.
            var fields = new Dictionary<string, string>
            {
                { "s_descricao", produto.s_descricao },
                { "s_apelido", produto.s_apelido },
                { "id_tipo_pedra", produto.id_tipo_pedra.ToString() },
                { "s_marca", produto.s_marca },
                { "s_origem", produto.s_origem },
                { "s_tipo_produto", produto.s_tipo_produto }
            };

            var files = new Dictionary<string, List<string>>();
            // Null, empty and whitespace-only paths all mean no file, so the request then sends
            // the fields only.
            if (!string.IsNullOrWhiteSpace(s_path_to_upload))
            {
                files["arquivo"] = new List<string> { s_path_to_upload };
            }

            var result = ApiClient.PostMultipart("ProdutoBase/Create", fields, files);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    PedidoItemAnexo anexo = JsonConvert.DeserializeObject<PedidoItemAnexo>(response.data.ToString());
                    response.data = anexo;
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
        /// Sends the same fields as Novo plus s_foto_nome_arquivo, with a multipart PUT to
        /// ProdutoBase/{produto.id}. The file is optional.
        /// </summary>
        public static Marmoraria.dao.ApiResponse Atualiza(ProdutoBase produto, string s_path_to_upload)
        {
            // s_foto_nome_arquivo is sent whether or not a new file is attached, so the server
            // always gets the product's current value for it.
            var fields = new Dictionary<string, string>
            {
                { "s_descricao", produto.s_descricao },
                { "s_apelido", produto.s_apelido },
                { "id_tipo_pedra", produto.id_tipo_pedra.ToString() },
                { "s_marca", produto.s_marca },
                { "s_origem", produto.s_origem },
                { "s_tipo_produto", produto.s_tipo_produto },
                { "s_foto_nome_arquivo", produto.s_foto_nome_arquivo }
            };

            var files = new Dictionary<string, List<string>>();
            // This check is IsNullOrEmpty, unlike the whitespace check in Novo. A path of "   " is
            // therefore added as a file here, while Novo would skip it.
            if (!string.IsNullOrEmpty(s_path_to_upload))
            {
                files["arquivo"] = new List<string> { s_path_to_upload };
            }

            var result = ApiClient.PutMultipart($"ProdutoBase/{produto.id}", fields, files);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response.Success)
                {
                    // As in Novo, a successful reply's data is parsed as a PedidoItemAnexo.
                    PedidoItemAnexo anexo = JsonConvert.DeserializeObject<PedidoItemAnexo>(response.data.ToString());
                    response.data = anexo;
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
        /// Loads the stone-type lookup list. Returns null, not an empty list, on any failure, so
        /// callers must check for null before binding it.
        /// </summary>
        public static List<DominioTipoPedra> ListaTiposPedra()
        {
            var result = ApiClient.Get($"produtobase/TiposDePedras");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                // This check stops response.data.ToString() from being called on a null data.
                if (!response.Success || response.data == null)
                    return null;
                List<DominioTipoPedra> l_tipos = JsonConvert.DeserializeObject<List<DominioTipoPedra>>(response.data.ToString());
                return l_tipos;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the brand lookup list. It follows the same null rules as ListaTiposPedra.
        /// </summary>
        public static List<DominioMarcaPedra> ListaMarcaPedras()
        {
            var result = ApiClient.Get($"produtobase/MarcaDasPedras");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (!response.Success || response.data == null)
                    return null;
                List<DominioMarcaPedra> l_marcas = JsonConvert.DeserializeObject<List<DominioMarcaPedra>>(response.data.ToString());
                return l_marcas;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null when the product is not returned, for any of the three reasons in the
        /// overview.
        /// </summary>
        public static ProdutoBase GetById(long id)
        {
            var result = ApiClient.Get($"produtobase/{id}");
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (!response.Success || response.data == null)
                    return null;
                ProdutoBase produto = JsonConvert.DeserializeObject<ProdutoBase>(response.data.ToString());
                return produto;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The filter is itself a ProdutoBase, serialized whole. Its fields, whatever their values,
        /// make up the criteria posted to produtobase/Filtro.
        /// </summary>
        public static List<ProdutoBase> Listar(ProdutoBase filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("produtobase/Filtro", json);
            if (result.IsSuccessful)
            {
                Marmoraria.dao.ApiResponse response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (!response.Success || response.data == null)
                    return null;
                List<ProdutoBase> l_produtos = JsonConvert.DeserializeObject<List<ProdutoBase>>(response.data.ToString());
                return l_produtos;
            }
            else
            {
                return null;
            }
        }

    }
}
