/*
 * Talks to the "financeiro" endpoints for accounts, movement categories, financial movements,
 * balances, statements and pending instalments. Failed calls are handled in three ways. Reads
 * throw when the call is not successful. CriarConta, RemoverConta and CriarMovimentacao throw only
 * when no envelope can be read from the body. The remaining writes parse the body whatever the
 * outcome. Reads that take several criteria (ObterSaldoContas, ObterExtrato,
 * ObterParcelasPendentes) send a request object by POST, while single-id reads use GET with the id
 * in the path. Removals also go by POST, with an empty body.
 */
using Marmoraria.dao;
using model;
using model.Customizado;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Marmore.daos
{
    public static class FinanceiroDao
    {
        /// <summary>
        /// The body is parsed even when the call is not successful, so a server rejection that
        /// carries an envelope comes back to the caller as that envelope rather than as an
        /// exception.
        /// </summary>
        public static ApiResponse CriarConta(Conta conta)
        {
            var json = JsonConvert.SerializeObject(conta);
            var resultado = ApiClient.Post("financeiro/CriarConta", json);
            // An empty or missing body leaves response null; a body holding the JSON literal null
            // does the same through Newtonsoft, and both cases end in the exception below carrying
            // the transport error.
            var response = string.IsNullOrEmpty(resultado.Content) ? null : JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
            if (response == null)
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            return response;
        }

        /// <summary>
        /// Updates go by POST to a fixed route with the id only inside the body; IsSuccessful is
        /// not consulted and the parsed body is returned as is.
        /// </summary>
        public static ApiResponse AtualizarConta(Conta conta)
        {
            var json = JsonConvert.SerializeObject(conta);
            var resultado = ApiClient.Post("financeiro/AtualizarConta", json);



            var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
            return response;
        }

        public static List<Conta> ListaContas(long id_empresa)
        {
            // The company id goes into the path, so 4 gives "Financeiro/ListaContas/4", and the
            // accounts come back inside the envelope's data.
            var resultado = ApiClient.Get(string.Format("Financeiro/ListaContas/{0}", id_empresa));

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                // data is rendered as JSON text and read again into a List<Conta>.
                return JsonConvert.DeserializeObject<List<Conta>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        /// <summary>
        /// Same GET-and-unwrap steps as ListaContas, with a single Conta read from data.
        /// </summary>
        public static Conta ObterConta(long id)
        {
            var resultado = ApiClient.Get(string.Format("Financeiro/ObterConta/{0}", id));

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<Conta>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }


        /// <summary>
        /// Lists the movement categories for one company id, using the same unwrapping as
        /// ListaContas.
        /// </summary>
        public static List<DominioCategoriaMovimentacao> ListaCategorias(long id_empresa)
        {
            var resultado = ApiClient.Get(string.Format("Financeiro/ListaCategorias/{0}", id_empresa));

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<List<DominioCategoriaMovimentacao>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        /// <summary>
        /// Removal uses POST with no body rather than DELETE; the id in the path selects the
        /// account.
        /// </summary>
        public static ApiResponse RemoverConta(long id)
        {
            var url = string.Format("financeiro/RemoverConta/{0}", id);

            var resultado = ApiClient.Post(url, null);

            // Same null check as CriarConta: only an empty or null body throws, while a parsed
            // envelope with Success false is returned to the caller.
            var r = string.IsNullOrEmpty(resultado.Content) ? null : JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
            if (r == null)
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);

            return r;
        }

        #region Movimentação Financeira

        /// <summary>
        /// Reads a single Movimentacao by id with the GET-and-unwrap pattern used for accounts.
        /// </summary>
        public static Movimentacao ObterMovimentacao(long id)
        {
            var resultado = ApiClient.Get(string.Format("financeiro/ObterMovimentacao/{0}", id));

            if (resultado.IsSuccessful)
            {
                //Converte para o "ApiResponse" que contem todo o esquema da REST Api
                //O ApiResponse contém toda a informação que vem da Api REST
                //Todos os códigos de retorno, falahs de validação, etc...
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<Movimentacao>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }
        #endregion

        #region Categoria de Movimentações

        /// <summary>
        /// The POST result is parsed without checking IsSuccessful, so callers receive the server's
        /// envelope for both accepted and rejected categories.
        /// </summary>
        public static ApiResponse CriarCategoria(DominioCategoriaMovimentacao categoria)
        {
            var json = JsonConvert.SerializeObject(categoria);
            var resultado = ApiClient.Post("financeiro/CriarCategoria", json);

            var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

            return response;
        }

        /// <summary>
        /// Same handling as CriarCategoria, against the AtualizarCategoria route.
        /// </summary>
        public static ApiResponse AtualizarCategoria(DominioCategoriaMovimentacao categoria)
        {
            var json = JsonConvert.SerializeObject(categoria);
            var resultado = ApiClient.Post("financeiro/AtualizarCategoria", json);



            var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
            return response;
        }

        /// <summary>
        /// Removes a category by POST with an empty body and returns the parsed envelope without a
        /// success check.
        /// </summary>
        public static ApiResponse RemoverCategoria(long id)
        {
            var url = string.Format("financeiro/RemoverCategoria/{0}", id);

            var resultado = ApiClient.Post(url, null);

            var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

            return r;
        }
        #endregion

        #region Movimentação Financeira

        /// <summary>
        /// Mirrors CriarConta: the envelope is returned whenever the body can be parsed, and only
        /// an empty body or a JSON null throws.
        /// </summary>
        public static ApiResponse CriarMovimentacao(Movimentacao movimentacao)
        {
            var json = JsonConvert.SerializeObject(movimentacao);
            var resultado = ApiClient.Post("financeiro/CriarMovimentacao", json);
            var response = string.IsNullOrEmpty(resultado.Content) ? null : JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
            if (response == null)
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            return response;
        }

        /// <summary>
        /// Same unchecked parse as AtualizarConta, posting the whole Movimentacao.
        /// </summary>
        public static ApiResponse AtualizarMovimentacao(Movimentacao movimentacao)
        {
            var json = JsonConvert.SerializeObject(movimentacao);
            var resultado = ApiClient.Post("financeiro/AtualizarMovimentacao", json);



            var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
            return response;
        }

        /// <summary>
        /// Same pattern as RemoverCategoria, applied to a movement id.
        /// </summary>
        public static ApiResponse RemoverMovimentacao(long id)
        {
            var url = string.Format("financeiro/RemoverMovimentacao/{0}", id);

            var resultado = ApiClient.Post(url, null);

            var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

            return r;
        }

        #endregion


        #region Saldo e Extrato

        /// <summary>
        /// The request object travels as a POST body, and the balances come back as a list of
        /// SaldoConta.
        /// </summary>
        public static List<SaldoConta> ObterSaldoContas(ObterSaldoRequest requisicao)
        {
            var requisicaoJson = JsonConvert.SerializeObject(requisicao);
            var resultado = ApiClient.Post("Financeiro/ObterSaldoContas", requisicaoJson);

            if (resultado.IsSuccessful)
            {
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<List<SaldoConta>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }

        }

        /// <summary>
        /// Posts the statement request and reads a single Extrato from the envelope's data.
        /// </summary>
        public static Extrato ObterExtrato(ObterExtratoRequest requisicao)
        {
            var requisicaoJson = JsonConvert.SerializeObject(requisicao);
            var resultado = ApiClient.Post("Financeiro/ObterExtrato", requisicaoJson);

            if (resultado.IsSuccessful)
            {
                ApiResponse r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<Extrato>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
           

        }



        #region Fluxo de caixa

        /// <summary>
        /// Unlike the other reads here, this one also checks the envelope's Success flag before
        /// reading data.
        /// </summary>
        public static List<PedidoPagamento> ObterParcelasPendentes(ObterPagamentosPendetesRequest requisicao)
        {
            var requisicaoJson = JsonConvert.SerializeObject(requisicao);
            var resultado = ApiClient.Post("Financeiro/ObterParcelasPendentes", requisicaoJson);

            if (resultado.IsSuccessful)
            {
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (r.Success)
                {
                    return JsonConvert.DeserializeObject<List<PedidoPagamento>>(r.data.ToString());
                }
                else
                {
                    // The exception message is the first entry of ErrorList; with an empty list
                    // FirstOrDefault gives null, and the exception falls back to the framework's
                    // default message.
                    throw new Exception(r.ErrorList.FirstOrDefault());
                }
            }
            else
            {
                // A failed HTTP call is reported separately, with the transport message and the
                // inner exception.
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        #endregion
        #endregion

    }
}
