/*
 * Fetches report data. Each method posts the RelatorioFiltro as JSON to its own relatorio route
 * and returns the rows as a typed list. The six methods run the same steps and differ only in the
 * route and the row type. A method returns null in four cases: the call failed, the reply parsed
 * to null, Success was false, or data was null. Callers must check for null, and an empty list
 * means the report matched no rows. These methods raise no exception for a failed call themselves.
 */
using Marmoraria.dao;
using model.Filtro;
using model.Relatorio;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace Marmore.daos
{
    public static class RelatorioDao
    {
        /// <summary>
        /// Rows of totals grouped by status.
        /// </summary>
        public static List<TotaisPorStatus> TotaisPorStatus(RelatorioFiltro filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("relatorio/TotaisPorStatus", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                // The reply itself is checked for null, because DeserializeObject returns null for
                // a body of JSON null. That null check must come first, because the Success and
                // data checks read fields of the reply.
                if (response == null || response.Success == false || response.data == null)
                {
                    return null;
                }
                else
                {
                    // Only here, once data is known to be present, is its JSON text parsed into
                    // the typed rows.
                    List<TotaisPorStatus> l_dados = JsonConvert.DeserializeObject<List<TotaisPorStatus>>(response.data.ToString());
                    return l_dados;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same steps as TotaisPorStatus, but the rows are split by month and year as well as by
        /// status.
        /// </summary>
        public static List<TotaisPorStatusMesAno> TotaisPorStatusMesAno(RelatorioFiltro filtro)
        {

            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("relatorio/TotaisPorStatusMesAno", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response == null || response.Success == false || response.data == null)
                {
                    return null;
                }
                else
                {
                    List<TotaisPorStatusMesAno> l_dados = JsonConvert.DeserializeObject<List<TotaisPorStatusMesAno>>(response.data.ToString());
                    return l_dados;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Rows of totals grouped by product type, using the same filter and null rules.
        /// </summary>
        public static List<TotaisPorTipoDeProduto> TotaisPorTipoDeProduto(RelatorioFiltro filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("relatorio/TotaisPorTipoDeProduto", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response == null || response.Success == false || response.data == null)
                {
                    return null;
                }
                else
                {
                    List<TotaisPorTipoDeProduto> l_dados = JsonConvert.DeserializeObject<List<TotaisPorTipoDeProduto>>(response.data.ToString());
                    return l_dados;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Rows for the best-selling stones, posted to relatorio/PedrasMaisVendidas.
        /// </summary>
        public static List<PedrasMaisVendidas> PedrasMaisVendidas(RelatorioFiltro filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("relatorio/PedrasMaisVendidas", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response == null || response.Success == false || response.data == null)
                {
                    return null;
                }
                else
                {
                    List<PedrasMaisVendidas> l_dados = JsonConvert.DeserializeObject<List<PedrasMaisVendidas>>(response.data.ToString());
                    return l_dados;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the relatorio/AcessoriosMaisVendidos route, but parses its rows into the
        /// PedrasMaisVendidas type. Any field the two replies share must therefore keep the same
        /// JSON name.
        /// </summary>
        public static List<PedrasMaisVendidas> AcessoriosMaisVendidos(RelatorioFiltro filtro)
        {
            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("relatorio/AcessoriosMaisVendidos", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response == null || response.Success == false || response.data == null)
                {
                    return null;
                }
                else
                {
                    List<PedrasMaisVendidas> l_dados = JsonConvert.DeserializeObject<List<PedrasMaisVendidas>>(response.data.ToString());
                    return l_dados;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the relatorio/RelatorioProducao route, but parses its rows into the
        /// TotaisPorStatusMesAno type used by the month-and-year report.
        /// </summary>
        public static List<TotaisPorStatusMesAno> RelatorioProducao(RelatorioFiltro filtro)
        {

            var json = JsonConvert.SerializeObject(filtro);
            var result = ApiClient.Post("relatorio/RelatorioProducao", json);
            if (result.IsSuccessful)
            {
                var response = JsonConvert.DeserializeObject<Marmoraria.dao.ApiResponse>(result.Content);
                if (response == null || response.Success == false || response.data == null)
                {
                    return null;
                }
                else
                {
                    List<TotaisPorStatusMesAno> l_dados = JsonConvert.DeserializeObject<List<TotaisPorStatusMesAno>>(response.data.ToString());
                    return l_dados;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
