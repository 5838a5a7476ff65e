/*
 * Calls the "fabrica" endpoints that list factory order items, find the factories available for an
 * id, send an order to a factory, and approve or resend single items. Filtro and
 * ObterFabricasDisponiveis unwrap the data payload into typed lists and throw on an unsuccessful
 * call. The three sending methods do not throw for a failed call and return an ApiResponse
 * instead. They hand back the server's envelope with data left as parsed, so callers read Success
 * and ErrorList themselves.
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
    public static class FabricaDao
    {

        public static List<FabricaPedidoItem> Filtro(PedidoFabricaFiltro filtro)
        {
            // The filter is posted as JSON, and the matching FabricaPedidoItem rows come back
            // inside the envelope's data, read through ToString and a second parse.
            var requestJson = JsonConvert.SerializeObject(filtro);

            var resultado = ApiClient.Post("fabrica/Filtro", requestJson);

            if (resultado.IsSuccessful)
            {
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                return JsonConvert.DeserializeObject<List<FabricaPedidoItem>>(r.data.ToString());
            }

            else
            {
                //Lança uma excessão desde que capturada corretamente por quem desaparelhou
                //todas as possíveis falhas de comunicação entre a API e a interface
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }

        public static List<Empresa> ObterFabricasDisponiveis(long id)
        {

            // The id sits in the middle of the path, so id 8 requests
            // "fabrica/8/ObterFabricasDisponiveis"; the result is read as a list of Empresa
            // records.
            var resultado = ApiClient.Get(string.Format("fabrica/{0}/ObterFabricasDisponiveis", id));

            if (resultado.IsSuccessful)
            {
                var r = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);

                return JsonConvert.DeserializeObject<List<Empresa>>(r.data.ToString());
            }
            else
            {
                throw new Exception(resultado.ErrorMessage, resultado.ErrorException);
            }
        }


        /// <summary>
        /// Whatever the server's Success flag, its envelope goes back to the caller as received;
        /// both branches return the same object.
        /// </summary>
        public static ApiResponse EnviarPedido(PedidoParaFabrica pedidoFabrica)
        {
            var pedidoJson = JsonConvert.SerializeObject(pedidoFabrica);
            var resultado = ApiClient.Post("fabrica/EnviarPedidoParaFabrica", pedidoJson);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
                    return response;
                }
                else
                {
                    return response;
                }
            }
            else
            {
                // A failed call yields an envelope with Success false and only the transport error
                // message in ErrorList; the exception object is not passed on.
                var response = new ApiResponse();
                response.Success = false;
                response.ErrorList = new List<string>();
                response.ErrorList.Add(resultado.ErrorMessage);

                return response;
            }
        }

        /// <summary>
        /// Posts a single FabricaPedidoItem for approval; the response handling matches
        /// EnviarPedido, including the locally built failure envelope.
        /// </summary>
        public static ApiResponse AprovarPedidoItem(FabricaPedidoItem pedido)
        {
            var pedidoJson = JsonConvert.SerializeObject(pedido);
            var resultado = ApiClient.Post("fabrica/AprovarPedidoFabricaItem", pedidoJson);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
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
        /// Same request shape and response handling as AprovarPedidoItem, posting the whole item
        /// again to the ReenviarPedidoItemParaFabrica route.
        /// </summary>
        public static ApiResponse ReenviarPedidoItemParaFabrica(FabricaPedidoItem pedido)
        {
            var pedidoJson = JsonConvert.SerializeObject(pedido);
            var resultado = ApiClient.Post("fabrica/ReenviarPedidoItemParaFabrica", pedidoJson);
            if (resultado.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<ApiResponse>(resultado.Content);
                if (response.Success)
                {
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


    }

}
