/*
 * Manages plans and per-company plan prices, passing every HTTP result to
 * ApiClient.ParaApiResponse with a type argument chosen per call.
 */
using Marmoraria.dao;
using model;
using model.Customizado;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Marmore.daos
{
    public static class PlanoDao
    {
        public static ApiResponse Lista()
        {
            return ApiClient.ParaApiResponse<List<Plano>>(ApiClient.Get("Plano"));
        }

        public static ApiResponse Salvar(Plano plano)
        {
            var json = JsonConvert.SerializeObject(plano);
            // A positive id chooses an update and anything else a create: id 7 sends PUT
            // "Plano/7", while id 0 sends POST "Plano".
            return ApiClient.ParaApiResponse<Plano>(
                plano.id > 0
                    ? ApiClient.Put("Plano/" + plano.id, json)
                    : ApiClient.Post("Plano", json));
        }

        public static ApiResponse Excluir(long id)
        {
            return ApiClient.ParaApiResponse<object>(ApiClient.Delete("Plano/" + id));
        }

        public static ApiResponse PrecosDaEmpresa(long idEmpresa)
        {
            // Prices are read from the Licenca routes, not the Plano ones; company 3 requests
            // "Licenca/Empresa/3/Precos".
            return ApiClient.ParaApiResponse<List<PrecoPlanoEmpresa>>(
                ApiClient.Get("Licenca/Empresa/" + idEmpresa + "/Precos"));
        }

        public static ApiResponse SalvarPreco(long idEmpresa, long idPlano, decimal valor, string observacao)
        {
            // Only the value and the note travel in the body; the company and plan ids go in the
            // path, so company 3 and plan 5 give "Licenca/Empresa/3/Precos/5".
            var requestJson = JsonConvert.SerializeObject(new SalvarPrecoPlanoRequest
            {
                n_valor = valor,
                s_observacao = observacao
            });

            return ApiClient.ParaApiResponse<object>(
                ApiClient.Put($"Licenca/Empresa/{idEmpresa}/Precos/{idPlano}", requestJson));
        }

        public static ApiResponse RemoverPreco(long idEmpresa, long idPlano)
        {
            // Removes the price at the same path SalvarPreco writes to, using DELETE instead of
            // PUT.
            return ApiClient.ParaApiResponse<object>(
                ApiClient.Delete($"Licenca/Empresa/{idEmpresa}/Precos/{idPlano}"));
        }
    }
}
