/*
 * Balance of one account: current and initial balance, plus the account name.
 */
namespace model.Customizado
{
    public class SaldoConta
    {
        public long id_conta { get; set; }

        public decimal n_saldo { get; set; }

        public decimal n_saldo_inicial { get; set; }

        public string s_conta { get; set; }
    }
}
