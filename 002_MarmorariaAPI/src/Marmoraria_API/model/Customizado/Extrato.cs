/*
 * Statement result holding balance, expense and income totals plus a list of Movimentacao entries,
 * which stays null until assigned.
 */
using System.Collections.Generic;

namespace model.Customizado
{
    public class Extrato
    {
        public decimal n_saldo { get; set; }

        public decimal n_gastos { get; set; }

        public decimal n_receitas { get; set; }

        public List<Movimentacao> movimentacoes { get; set; }
    }
}
