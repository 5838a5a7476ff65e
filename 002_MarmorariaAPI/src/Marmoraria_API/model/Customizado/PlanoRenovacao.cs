/*
 * Renewal plan option with duration in months, total and monthly values, a default value, a
 * custom-price flag and a whole-number discount percentage.
 */
namespace model.Customizado
{
    public class PlanoRenovacao
    {
        public long id { get; set; }
        public string s_descricao { get; set; }
        public string s_periodicidade { get; set; }
        public string s_periodicidade_descricao { get; set; }
        public int n_meses { get; set; }
        public decimal n_valor { get; set; }
        public decimal n_valor_mensal { get; set; }
        public bool b_personalizado { get; set; }
        public decimal n_valor_padrao { get; set; }
        public int n_desconto_percentual { get; set; }
    }
}
