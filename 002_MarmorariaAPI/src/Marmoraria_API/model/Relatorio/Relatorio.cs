/*
 * Flat row types for report results: totals by status, by product type and by status per
 * month-year, PedrasMaisVendidas rows, and totals per product. None of them carries logic.
 */
namespace model.Relatorio
{
    public class TotaisPorStatus
    {
        public string s_status { get; set; }

        public decimal n_total { get; set; }

        public long n_quantidade { get; set; }

        public string s_mes_ano_referencia { get; set; }

    }

    public class TotaisPorTipoDeProduto
    {
        public string s_tipo { get; set; }

        public decimal n_total { get; set; }

        public long n_quantidade { get; set; }
    }

    /// <summary>
    /// One row per month-year with separate totals for po, pv and pc, unlike TotaisPorStatus, which
    /// carries the status as a field.
    /// </summary>
    public class TotaisPorStatusMesAno
    {
        public decimal n_total_po { get; set; }

        public decimal n_total_pv { get; set; }

        public decimal n_total_pc { get; set; }

        public string s_mes_ano_referencia { get; set; }

    }

    /// <summary>
    /// Month, year and reference date are all strings here; alongside them sit the area in mt2,
    /// separate sale, cost and lucro totals, and a sale quantity count.
    /// </summary>
    public class PedrasMaisVendidas
    {
        public string s_mes { get; set; }

        public string n_ano { get; set; }

        public string d_referencia { get; set; }

        public long id_empresa { get; set; }

        public long id_produto { get; set; }

        public string s_descricao { get; set; }

        public string s_status { get; set; }

        public decimal mt2 { get; set; }

        public decimal n_total_valor_venda { get; set; }

        public decimal n_total_valor_custo { get; set; }

        public decimal n_total_lucro { get; set; }

        public int n_total_quantidade_venda { get; set; }

    }

    public class TotaisPorProduto
    {
        public string s_produto { get; set; }

        public decimal n_total_ml { get; set; }
    }
}
