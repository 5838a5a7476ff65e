/*
 * Lists, creates, updates and removes ProdutoCarga records through the "produtoCarga" endpoints.
 * The listing throws on an unsuccessful call. The create, update and remove methods turn a failed
 * call into an ApiResponse with Success false and the transport message. On success, create and
 * update replace the envelope's data with a typed ProdutoCarga, and remove returns the server's
 * envelope untouched.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class ProdutoCargaDao
    {
        /// <summary>
        /// The filter is posted whole to the "produtoCarga/filtro" route, and the products are read
        /// back from the envelope's data.
        /// </summary>
        public static List<ProdutoCarga> ListaProdutos(ProdutoFiltro filtro)
        {
            var requestJson = JsonConvert.SerializeObject(filtro);

            var resultado = ApiClient.Post("produtoCarga/filtro", requestJson);

            if (resultado.IsSuccessful)
            {
                //Converte para uma lista de Produtos
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                // ToString turns the data payload back into JSON text so it can be parsed again as
                // a List<ProdutoCarga>.
                return JsonConvert.DeserializeObject<List<ProdutoCarga>>(r.data.ToString());
            }

            else
            {
                //Lança uma excessão desde que capturada corretamente por quem desaparelhou
                //todas as possíveis falhas de comunicação entre a API e a interface
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }


        #region Gerenciador de Carga

        /// <summary>
        /// Callers must check Success before casting data: only then is it a ProdutoCarga;
        /// otherwise the server's envelope is returned with data as parsed.
        /// </summary>
        public static ApiResponse NovoProduto(ProdutoCarga produto)
        {
            var json = JsonConvert.SerializeObject(produto);
            var resultado = ApiClient.Post("produtoCarga/Create", json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var produtoResult = JsonConvert.DeserializeObject<ProdutoCarga>(response.data.ToString());
                    response.data = produtoResult;

                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                // The transport exception itself is dropped, and only its message reaches
                // ErrorList.
                var response = new ApiResponse();
                response.Success = false;
                response.ErrorList = new List<string>();
                response.ErrorList.Add(resultado.ErrorMessage);

                return response;
            }
        }

        /// <summary>
        /// The id is taken from the product itself, so product 21 is sent by PUT to
        /// "produtoCarga/21"; the JSON body carries the same product.
        /// </summary>
        public static ApiResponse SalvarProduto(ProdutoCarga produto)
        {
            var json = JsonConvert.SerializeObject(produto);
            var url = string.Format("produtoCarga/{0}", produto.id);
            var resultado = ApiClient.Put(url, json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var produtoResult = JsonConvert.DeserializeObject<ProdutoCarga>(response.data.ToString());
                    response.data = produtoResult;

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

        /// <summary>
        /// Removal by DELETE to "produtoCarga/{id}" returns the server's envelope unchanged on
        /// success and does not throw on a failed call.
        /// </summary>
        public static ApiResponse RemoveProduto(long id)
        {
            var url = string.Format("produtoCarga/{0}", id);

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

        #endregion
    }

}
