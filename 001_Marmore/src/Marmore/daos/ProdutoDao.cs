/*
 * Wraps the server's produto endpoints: filtered listing, creation, update, deletion and listing
 * of available ProdutoBase entries. Requests go through ApiClient with JSON bodies, and replies
 * are read as ApiResponse envelopes whose untyped data is parsed again into Produto or list types.
 * The two list methods throw on a failed request. The create, update and remove methods instead
 * return a Success false envelope carrying the transport's error message.
 */
using System;
using System.Collections.Generic;
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Newtonsoft.Json;

namespace Marmore.daos
{
    public static class ProdutoDao
    {
        /// <summary>
        /// The filter is serialized as the POST body, and the reply's data array becomes a list of
        /// Produto.
        /// </summary>
        public static List<Produto> ListaProdutos(ProdutoFiltro filtro)
        {
            String json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post($"produto/filtro", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return JsonConvert.DeserializeObject<List<Produto>>(retorno_json.data.ToString());
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Creates a product with POST to produto/Create. On Success, the server's Produto replaces
        /// data, and the argument is left unchanged.
        /// </summary>
        public static ApiResponse NovoProduto(Produto produto)
        {
            String json = JsonConvert.SerializeObject(produto);
            var result = ApiClient.Post($"produto/Create", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Produto produto_Retorno = JsonConvert.DeserializeObject<Produto>(retorno_json.data.ToString());
                    retorno_json.data = produto_Retorno;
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
        /// Updates with PUT to produto/{id}, so produto.id selects the record. On success, data
        /// holds the saved Produto.
        /// </summary>
        public static ApiResponse SalvarProduto(Produto produto)
        {
            String json = JsonConvert.SerializeObject(produto);
            var result = ApiClient.Put($"produto/{produto.id}", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Produto produto_Retorno = JsonConvert.DeserializeObject<Produto>(retorno_json.data.ToString());
                    retorno_json.data = produto_Retorno;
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
        /// Deletes by id and returns the server's envelope as is, with no conversion of data.
        /// Transport failures are wrapped rather than thrown.
        /// </summary>
        public static ApiResponse RemoveProduto(long id)
        {
            var result = ApiClient.Delete($"produto/{id}");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return retorno_json;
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
        /// Posts the filter to ListarDisponiveis and returns data as a list of ProdutoBase. A
        /// failed request throws.
        /// </summary>
        public static List<ProdutoBase> ListaProdutosDisponiveis(ProdutoBaseDisponivelFiltro filtro)
        {
            String json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post($"produto/ListarDisponiveis", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return JsonConvert.DeserializeObject<List<ProdutoBase>>(retorno_json.data.ToString());
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }
    }
}
