/*
 * Request body with a plan price value and an observation text.
 */
namespace model.Customizado
{
    public class SalvarPrecoPlanoRequest
    {
        public decimal n_valor { get; set; }
        public string s_observacao { get; set; }
    }
}
