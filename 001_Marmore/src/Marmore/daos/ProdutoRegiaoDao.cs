/*
 * Lists region-specific products, imports a load product list into a region, updates region prices
 * and removes entries through the "produtoRegiao" endpoints. The listing throws on an unsuccessful
 * call. The other methods do not throw for a failed call; they build an ApiResponse with Success
 * false from the transport message. AtualizarPrecos is the only one that converts the envelope's
 * data to a typed model.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using model;
using model.Customizado;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class ProdutoRegiaoDao
    {
        /// <summary>
        /// Sends the filter as the POST body and reads the matching ProdutoRegiao rows from the
        /// envelope's data.
        /// </summary>
        public static List<ProdutoRegiao> ListaProdutos(ProdutoRegiaoFiltro filtro)
        {
            var requestJson = JsonConvert.SerializeObject(filtro);

            var resultado = ApiClient.Post("produtoRegiao/filtro", requestJson);

            if (resultado.IsSuccessful)
            {
                //Converte para uma lista de Produtos
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                return JsonConvert.DeserializeObject<List<ProdutoRegiao>>(r.data.ToString());
            }

            else
            {
                //Lança uma excessão desde que capturada corretamente por quem desaparelhou
                //todas as possíveis falhas de comunicação entre a API e a interface
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        #region Importar Lista de Preco (Produto + Preco da Regiao)

        /// <summary>
        /// The import request goes as a single POST, and the server's envelope is returned for both
        /// outcomes.
        /// </summary>
        public static ApiResponse ImportarProdutoCarga(ImportarProdutoCargaRequest requisicao)
        {
            var json = JsonConvert.SerializeObject(requisicao);
            var resultado = ApiClient.Post("produtoRegiao/ImportarProdutoCarga", json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    // data is read and written back unchanged, so on success it stays in the form
                    // Newtonsoft produced for the envelope rather than becoming a typed model.
                    var produtoResult = response.data;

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

        #endregion

        /// <summary>
        /// Prices are updated by POST rather than PUT, posting the whole ProdutoRegiao; on success
        /// data is replaced by the ProdutoRegiao parsed from it.
        /// </summary>
        public static ApiResponse AtualizarPrecos(ProdutoRegiao produto)
        {
            var json = JsonConvert.SerializeObject(produto);
            var resultado = ApiClient.Post("produtoRegiao/AtualizarPrecos", json);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    var produtoResult = JsonConvert.DeserializeObject<ProdutoRegiao>(response.data.ToString());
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
        /// Removal is a DELETE with the id in the path, so 9 gives "produtoRegiao/9"; a failed call
        /// comes back as an envelope with Success false.
        /// </summary>
        public static ApiResponse Remover(long id)
        {
            var url = string.Format("produtoRegiao/{0}", id);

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

    }

}
