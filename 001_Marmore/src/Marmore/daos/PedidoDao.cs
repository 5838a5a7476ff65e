/*
 * Wraps the server's pedido endpoints: reads, filtered listing, server-side price and total
 * calculations, saving, delivery and production-status changes, attachments, payments and
 * cancellation. Each method builds a route, sends an optional JSON body through ApiClient, and
 * reads the reply as an ApiResponse envelope whose data field arrives as an untyped JSON token.
 * Typed results come either from JToken.ToObject or from parsing data.ToString() again, and on
 * success many methods write the typed object back into data. Error handling varies: some methods
 * throw on a failed request, some return a locally built Success false envelope, and some parse
 * the body without checking the transport result.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class PedidoDao
    {
        /// <summary>
        /// Returns a Pedido built from the deep payload, or null when the server sent no data.
        /// </summary>
        public static Pedido ObtemPedidoCompleto(long id)
        {
            var result = ObtemPedidoCompletoJson(id);
            if (result == null)
            {
                return null;
            }
            return result.ToObject<Pedido>();
        }

        /// <summary>
        /// Converts the same token twice, so the returned Pedido and copiaOriginal are separate
        /// object graphs. Editing the returned one leaves copiaOriginal as it was loaded. Both are
        /// null when there is no data.
        /// </summary>
        public static Pedido ObtemPedidoCompleto(long id, out Pedido copiaOriginal)
        {
            JToken retorno_json = ObtemPedidoCompletoJson(id);
            if (retorno_json == null)
            {
                copiaOriginal = null;
                return null;
            }
            copiaOriginal = retorno_json.ToObject<Pedido>();
            return retorno_json.ToObject<Pedido>();
        }

        /// <summary>
        /// Shared by both ObtemPedidoCompleto overloads. It returns the raw data token so each
        /// caller can turn it into objects as many times as it needs. A missing data value gives
        /// null, a failed request throws with the transport error and inner exception, and the
        /// envelope's Success flag is not checked.
        /// </summary>
        private static JToken ObtemPedidoCompletoJson(long id)
        { 
            var result = ApiClient.Get($"pedido/deep/{id}");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.data == null)
                {
                    return null;

                }
                // The cast relies on Json.NET having parsed the object-typed data member into a
                // JToken.
                return (JToken)retorno_json.data; 
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Fetches the PedidoPagamento with the given id and converts data straight to that type. A
        /// failed request throws.
        /// </summary>
        public static PedidoPagamento ObtemPedidoPagamento(long id)
        {

            var result = ApiClient.Get($"pedido/ObtemPedidoPagamento/{id}");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return ((JToken)retorno_json.data).ToObject<PedidoPagamento>();
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Reads pedido/{id} rather than the deep route. data goes straight to ToObject, and a
        /// failed request throws.
        /// </summary>
        public static Pedido ObtemPedido(long id)
        {
            var result = ApiClient.Get($"pedido/{id}");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return ((JToken)retorno_json.data).ToObject<Pedido>();
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }
        /// <summary>
        /// Returns the attachments under the AnexoItem route of the given Pedido as a typed list. A
        /// failed request throws.
        /// </summary>
        public static List<PedidoItemAnexo> ObtemAnexos(long id)
        {
            var result = ApiClient.Get($"pedido/{id}/AnexoItem");
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return ((JToken)retorno_json.data).ToObject<List<PedidoItemAnexo>>();
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }
        /// <summary>
        /// Sends the PedidoFiltro as the POST body of pedido/filtro and converts the returned array
        /// into a list of Pedido. A failed request throws rather than returning null.
        /// </summary>
        public static List<Pedido> ListaPedido(PedidoFiltro filtro)
        {
            String json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post($"pedido/filtro", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return ((JToken)retorno_json.data).ToObject<List<Pedido>>();
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Asks the server to price a single PedidoItem. On success it returns the envelope with
        /// data replaced by the recalculated item.
        /// </summary>
        public static ApiResponse CalculaValorPeca(PedidoItem pedido_item)
        {
            // Before sending, every piece gets a sequential id_interno starting at 1, overwriting
            // any earlier value, so three pieces become 1, 2 and 3 and each piece in the request
            // has a distinct number. With a null item, a null pecas list or an empty list, the
            // numbering is skipped and the item is serialized as is.
            if (pedido_item!= null && pedido_item.pecas != null && pedido_item.pecas.Count > 0)
            {
                long i = 1;
                foreach (var peca in pedido_item.pecas)
                {
                    peca.id_interno = i;
                    i++;
                    
                }
            }

            String json = JsonConvert.SerializeObject(pedido_item);
            var result = ApiClient.Post($"pedido/CalculaValorPeca", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    // The server's PedidoItem replaces data, so prices must be read from the
                    // response. The item passed in only gained the id_interno values.
                    PedidoItem pedido_item_retorno = ((JToken)retorno_json.data).ToObject<PedidoItem>();
                    retorno_json.data = pedido_item_retorno;
                    return retorno_json;
                }
                else
                {
                    return retorno_json;
                }
            }
            else
            {
                // Transport failures are reported in the same envelope shape as server rejections,
                // with the transport message as the single error.
                ApiResponse errorRes = new ApiResponse();
                errorRes.Success = false;
                errorRes.ErrorList = new List<string>();
                errorRes.ErrorList.Add(result.ErrorMessage);
                return errorRes;
            }
        }

        /// <summary>
        /// Sends the whole Pedido to pedido/CalculaTotais. On success, the recalculated Pedido
        /// returned by the server goes into data.
        /// </summary>
        public static ApiResponse CalculaValorPedido(Pedido pedido)
        {
            String json = JsonConvert.SerializeObject(pedido);
            var result = ApiClient.Post($"pedido/CalculaTotais", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Pedido pedido_retorno = ((JToken)retorno_json.data).ToObject<Pedido>();
                    retorno_json.data = pedido_retorno;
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
        /// Updates an existing Pedido with PUT to pedido/{id}, so pedido.id must be set. On
        /// success, the saved Pedido from the server replaces data.
        /// </summary>
        public static ApiResponse SalvarPedido(Pedido pedido)
        {
            String json = JsonConvert.SerializeObject(pedido);
            var result = ApiClient.Put($"pedido/{pedido.id}", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Pedido pedido_retorno = JsonConvert.DeserializeObject<Pedido>(retorno_json.data.ToString());
                    retorno_json.data = pedido_retorno;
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
        /// pedido_item.id_pedido, not a separate argument, chooses the Pedido whose
        /// InserirPedidoItem route receives the item.
        /// </summary>
        public static ApiResponse IncluirPedidoItem(PedidoItem pedido_item)
        {
            String json = JsonConvert.SerializeObject(pedido_item);
            var result = ApiClient.Post($"pedido/{pedido_item.id_pedido}/InserirPedidoItem", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    PedidoItem pedido_item_retorno = ((JToken)retorno_json.data).ToObject<PedidoItem>();
                    retorno_json.data = pedido_item_retorno;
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
        /// Sends the full Pedido to UpdateEntrega for its id and returns the server's updated
        /// Pedido in data.
        /// </summary>
        public static ApiResponse SalvarEntrega(Pedido pedido)
        {
            String json = JsonConvert.SerializeObject(pedido);
            var result = ApiClient.Post($"pedido/{pedido.id}/UpdateEntrega", json);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Pedido pedido_retorno = JsonConvert.DeserializeObject<Pedido>(retorno_json.data.ToString());
                    retorno_json.data = pedido_retorno;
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
        /// Posts with a null body, so the id in the route is the only input. Envelope handling is
        /// the same as in SalvarEntrega.
        /// </summary>
        public static ApiResponse DesmarcarEntrega(long id)
        {
            var result = ApiClient.Post($"pedido/{id}/DesmarcarEntrega", null);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Pedido pedido_retorno = JsonConvert.DeserializeObject<Pedido>(retorno_json.data.ToString());
                    retorno_json.data = pedido_retorno;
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
        /// Creates a Pedido with POST to pedido/Create and returns the server's copy in data. The
        /// argument is not updated.
        /// </summary>
        public static ApiResponse CriarNovoPedido(Pedido pedido)
        {
            String json = JsonConvert.SerializeObject(pedido);
            var result = ApiClient.Post($"pedido/Create", json);
            if (result.IsSuccessful == true)
            {

                
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    Pedido pedido_retorno = JsonConvert.DeserializeObject<Pedido>(retorno_json.data.ToString());
                    retorno_json.data = pedido_retorno;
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
        /// Deletes the Pedido and returns the parsed body. The transport result is not checked, so
        /// the outcome rests on what Content holds.
        /// </summary>
        public static ApiResponse RemoverPedido(long id)
        {
            var result = ApiClient.Delete($"pedido/{id}");
            return JsonConvert.DeserializeObject<ApiResponse>(result.Content);
        }

        /// <summary>
        /// Deletes one item attachment by its own id through the AnexoItem route, handling the
        /// reply the same way as RemoverPedido.
        /// </summary>
        public static ApiResponse RemoverAnexo(long id)
        {
            var result = ApiClient.Delete($"pedido/AnexoItem/{id}");
            return JsonConvert.DeserializeObject<ApiResponse>(result.Content);
        }

        /// <summary>
        /// Posts to VirarPV with no body. Building the envelope, with data typed as Pedido, is left
        /// to ApiClient.ParaApiResponse.
        /// </summary>
        public static ApiResponse TransformarEmPV(long id)
        {
            var result = ApiClient.Post($"pedido/{id}/VirarPV", null);
            return ApiClient.ParaApiResponse<Pedido>(result);
        }


        /// <summary>
        /// Posts to VoltarParaPO and parses the body directly without looking at the transport
        /// result. On Success, data becomes the returned Pedido.
        /// </summary>
        public static ApiResponse TransformarEmPO(long id)
        {
            var result = ApiClient.Post($"pedido/{id}/VoltarParaPO", null);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            if (retorno_json.Success)
            {
                Pedido pedido_retorno = JsonConvert.DeserializeObject<Pedido>(retorno_json.data.ToString());
                retorno_json.data = pedido_retorno;
                return retorno_json;
            }
            return retorno_json;
        }

        /// <summary>
        /// The new status goes in the s_status query parameter and is escaped with
        /// Uri.EscapeDataString. A value like "em corte" is sent as em%20corte, and characters such
        /// as &amp; cannot split the query.
        /// </summary>
        public static ApiResponse MudarStatusProducao(long id, string s_novo_status)
        {
            var result = ApiClient.Post($"pedido/{id}/MudarStatusProducao?s_status={Uri.EscapeDataString(s_novo_status)}", null);
            return ApiClient.ParaApiResponse<Pedido>(result);
        }

        /// <summary>
        /// Makes the same status change for a single PedidoItem, addressed by the item's id. On
        /// Success, data is parsed again as a PedidoItem.
        /// </summary>
        public static ApiResponse MudarStatusProducaoItem(long id, string s_novo_status)
        {
            var result = ApiClient.Post($"pedido/PedidoItem/{id}/MudarStatusProducaoItem?s_status={Uri.EscapeDataString(s_novo_status)}", null);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            if (retorno_json.Success)
            {
                PedidoItem pedido_item_retorno = JsonConvert.DeserializeObject<PedidoItem>(retorno_json.data.ToString());
                retorno_json.data = pedido_item_retorno;
                return retorno_json;
            }
            return retorno_json;
        }

        /// <summary>
        /// Both ids go in the route and no body is sent. On Success, data is parsed as a
        /// PedidoItem.
        /// </summary>
        public static ApiResponse AlterarEnderecoEntrega(long id, long id_endereco)
        {
            var result = ApiClient.Post($"pedido/{id}/AlterarEnderecoEntrega/{id_endereco}", null);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            if (retorno_json.Success)
            {
                PedidoItem pedido_item_retorno = JsonConvert.DeserializeObject<PedidoItem>(retorno_json.data.ToString());
                retorno_json.data = pedido_item_retorno;
                return retorno_json;
            }
            return retorno_json;
        }

        /// <summary>
        /// Posts the Pedido to pedido/create and returns the body as parsed, with data left as
        /// untyped JSON and no transport check.
        /// </summary>
        public static ApiResponse CriarPedido(Pedido pedido)
        {
            String json = JsonConvert.SerializeObject(pedido);
            var result = ApiClient.Post($"pedido/create", json);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            return retorno_json;
        }

        /// <summary>
        /// Sends the whole list of payments in one POST. The returned envelope is the verdict, read
        /// without a transport check.
        /// </summary>
        public static ApiResponse ValidarPedidoPagamento(List<PedidoPagamento> lista)
        {
            String json = JsonConvert.SerializeObject(lista);
            var result = ApiClient.Post($"pedido/ValidarPedidoPagamento", json);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            return retorno_json;
        }

        /// <summary>
        /// Uploads the attachment list as JSON in one POST. Both success and rejection return the
        /// parsed envelope with data left untyped. Only a transport failure produces a locally
        /// built error.
        /// </summary>
        public static ApiResponse EnviarAnexosItem(List<PedidoItemAnexo> l_anexos)
        {
            String json = JsonConvert.SerializeObject(l_anexos);
            var result = ApiClient.Post($"pedido/EnviarAnexos", json);
            
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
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
        /// Updates one attachment, with the same reply handling as EnviarAnexosItem.
        /// </summary>
        public static ApiResponse AtualizarAnexo(PedidoItemAnexo anexo)
        {
            String json = JsonConvert.SerializeObject(anexo);
            var result = ApiClient.Post($"pedido/AtualizarAnexo", json);

            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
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
        /// Sends the Pedido to CalculaTotaisPorProduto and turns the returned data into a list of
        /// TotaisPorProduto.
        /// </summary>
        public static ApiResponse CalculaTotaisPorProduto(Pedido pedido)
        {
            String json = JsonConvert.SerializeObject(pedido);
            
            var result = ApiClient.Post($"pedido/CalculaTotaisPorProduto", json);

            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                if (retorno_json.Success)
                {
                    // A successful reply may carry no data. This check leaves data null in that
                    // case instead of calling ToString on it.
                    if (retorno_json.data != null)
                    {
                        List<model.Relatorio.TotaisPorProduto> l_totais = JsonConvert.DeserializeObject<List<model.Relatorio.TotaisPorProduto>>(retorno_json.data.ToString());
                        retorno_json.data = l_totais;
                    }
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
        /// The Pedido id goes in the route and the payment in the body. The envelope is returned as
        /// parsed.
        /// </summary>
        public static ApiResponse ConfirmarPagamento(long id, PedidoPagamento pagamento)
        {
            String json = JsonConvert.SerializeObject(pagamento);
            var result = ApiClient.Post($"pedido/ConfirmarPagamento/{id}", json);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            return retorno_json;
        }

        /// <summary>
        /// Reads the cancellation reasons with a POST that has no body. A failed request throws.
        /// </summary>
        public static List<DominioMotivoCancelamentoPedido> ListarMotivoCancelamentoPedido()
        {

            var result = ApiClient.Post($"pedido/ListarMotivoCancelamentoPedido", null);
            if (result.IsSuccessful == true)
            {
                ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
                return JsonConvert.DeserializeObject<List<DominioMotivoCancelamentoPedido>>(retorno_json.data.ToString());
            }

            throw new Exception(result.ErrorMessage, result.ErrorException);
        }

        /// <summary>
        /// Posts the CancelarPedidoRequest to CancelaPedido for the given id and returns the parsed
        /// envelope without converting data.
        /// </summary>
        public static ApiResponse CancelarPedido(long id, model.Customizado.CancelarPedidoRequest cancelar)
        {
            String json = JsonConvert.SerializeObject(cancelar);
            var result = ApiClient.Post($"pedido/{id}/CancelaPedido", json);
            ApiResponse retorno_json = JsonConvert.DeserializeObject<ApiResponse>(result.Content);
            return retorno_json;
        }



    }
}
