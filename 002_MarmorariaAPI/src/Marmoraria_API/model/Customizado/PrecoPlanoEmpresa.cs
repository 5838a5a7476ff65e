/*
 * Per-company plan price view; n_valor_personalizado is nullable, so null can stand beside
 * n_valor_padrao when no custom price is set.
 */
namespace model.Customizado
{
    public class PrecoPlanoEmpresa
    {
        public long id_plano { get; set; }
        public string s_codigo { get; set; }
        public string s_descricao { get; set; }
        public string s_periodicidade { get; set; }
        public string s_periodicidade_descricao { get; set; }
        public decimal n_valor_padrao { get; set; }
        public decimal? n_valor_personalizado { get; set; }
        public string s_observacao { get; set; }
    }
}
