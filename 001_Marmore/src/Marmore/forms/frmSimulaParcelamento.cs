/*
 * Lets the user split an order's unpaid total into a down payment and monthly installments and see
 * them in a list before accepting. The constructor fills the payment-method combo, preselects the
 * order's method by its description and shows the order's current total, discount, down payment
 * and installments. simular reads the inputs, keeps the installments already paid and stores the
 * new list, discount and down payment in fields. Only btnOK_Click, after simular succeeds and
 * PedidoDao.ValidarPedidoPagamento accepts the list, writes those fields back into the Pedido
 * object the caller passed in. Cancel or Esc close without that write-back.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmSimulaParcelamento : Form
    {
        /// <summary>
        /// Parses and formats with comma decimals and dot thousands, as in "1.234,56", whatever the
        /// Windows settings are.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private readonly Pedido pedido;
        /// <summary>
        /// Null until simular first succeeds; btnOK_Click reads it only after a successful simular.
        /// </summary>
        private List<PedidoPagamento> parcelas;
        private decimal desconto;
        private decimal entrada;

        public frmSimulaParcelamento(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            foreach (var forma in FormaPagamentoDao.ListaFormaPagamento())
            {
                cmbFormaPagamento.Items.Add(new ComboboxItem { Text = forma.s_descricao, Value = forma.id });
            }
            // FirstOrDefault gives null when no method has the order's exact description, leaving
            // nothing selected, and simular then asks for a payment method.
            cmbFormaPagamento.SelectedItem = cmbFormaPagamento.Items.Cast<ComboboxItem>().FirstOrDefault(i => i.Text == pedido.s_forma_pagamento);
            // A new order (id 0) shows only the client name; id 42 shows "Pedido #00042 - " before
            // it.
            lblSubtitle.Text = (pedido.id > 0 ? "Pedido #" + pedido.id.ToString().PadLeft(5, '0') + " - " : "") + pedido.s_cliente;
            txtTotal.Text = Utils.formataValorRealSemSimbolo(pedido.n_total_sem_desconto);
            txtDesconto.Text = Utils.formataValorRealSemSimbolo(pedido.n_desconto);
            txtEntrada.Text = Utils.formataValorRealSemSimbolo(pedido.n_valor_entrada);
            dtpPrimeiroVencimento.Value = DateTime.Today.AddMonths(1);
            atualizaTotalComDesconto();
            montaLista(pedido.parcelas);
        }

        /// <summary>
        /// An empty box counts as a valid zero. A prefix such as "R$ 1.234,50" becomes 1234.50.
        /// Unparsable text returns false with valor 0.
        /// </summary>
        private static bool lerValor(TextBox txt, out decimal valor)
        {
            string texto = txt.Text.Replace("R$", "").Trim();
            valor = 0;
            return texto == "" || decimal.TryParse(texto, NumberStyles.Number, ptBR, out valor);
        }

        private void atualizaTotalComDesconto()
        {
            // The result of lerValor is ignored, so an unparsable discount counts as zero and the
            // box shows the full total while the user types.
            decimal d;
            lerValor(txtDesconto, out d);
            txtTotalComDesconto.Text = Utils.formataValorRealSemSimbolo(pedido.n_total_sem_desconto - d);
        }

        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            atualizaTotalComDesconto();
        }

        /// <summary>Monta as parcelas: as já pagas ficam, a entrada (hoje) e as parcelas mensais somam o total com desconto.</summary>
        private string simular()
        {
            if (!lerValor(txtDesconto, out desconto) || desconto < 0 || desconto > pedido.n_total_sem_desconto)
                return "Informe um desconto entre zero e o total do pedido";
            // A null installment list counts as empty; paid installments are kept unchanged and
            // come first in the new list.
            var pagas = (pedido.parcelas ?? new List<PedidoPagamento>()).Where(p => p.b_pago).ToList();
            // Example: total 1000, discount 100 and 200 already paid leave 700 to split between
            // down payment and installments.
            decimal restante = pedido.n_total_sem_desconto - desconto - pagas.Sum(p => p.n_valor);
            if (!lerValor(txtEntrada, out entrada) || entrada < 0 || entrada > restante)
                return "Informe uma entrada entre zero e o valor a pagar";
            var forma = (ComboboxItem)cmbFormaPagamento.SelectedItem;
            if (forma == null)
                return "Escolha a forma de pagamento";
            int n = (int)nudParcelas.Value;
            restante -= entrada;
            // Zero installments are accepted only when the down payment covers everything left.
            if (restante > 0 && n == 0)
                return "Informe o número de parcelas";

            var lista = new List<PedidoPagamento>(pagas);
            if (entrada > 0)
                lista.Add(novaParcela("Entrada", DateTime.Today, entrada, forma));
            // Rounding goes on the last installment. With 600 over 7, six get 85.71 and the
            // seventh gets 600 - 514.26 = 85.74, so the sum is exact.
            decimal valorParcela = n > 0 ? Math.Round(restante / n, 2) : 0;
            // The first is due on the chosen date, the rest a month apart; with nothing left, no
            // installment is added even when n > 0.
            for (int i = 1; i <= n && restante > 0; i++)
                lista.Add(novaParcela(n == 1 ? "Parcela única" : "Parcela " + i + "/" + n, dtpPrimeiroVencimento.Value.Date.AddMonths(i - 1), i == n ? restante - valorParcela * (n - 1) : valorParcela, forma));
            if (lista.Count == 0)
                return "O pedido não possui valor a parcelar";
            // Numbers every entry, paid ones included, from 1 in list order.
            for (int i = 0; i < lista.Count; i++)
                lista[i].n_sequencia = i + 1;
            parcelas = lista;
            montaLista(parcelas);
            return null;
        }

        /// <summary>
        /// id_pedido is copied from the order, so installments of a new order carry 0.
        /// </summary>
        private PedidoPagamento novaParcela(string descricao, DateTime vencimento, decimal valor, ComboboxItem forma)
        {
            return new PedidoPagamento
            {
                id_pedido = pedido.id,
                s_descricao = descricao,
                d_data_vencimento = vencimento,
                n_valor = valor,
                id_forma_pagamento = forma.Value,
                s_forma_pagamento = forma.Text
            };
        }

        private void montaLista(List<PedidoPagamento> lista)
        {
            lvParcelas.Items.Clear();
            // A null list just empties the view.
            foreach (var p in lista ?? new List<PedidoPagamento>())
            {
                var lvi = new ListViewItem(p.s_descricao);
                lvi.SubItems.Add(p.s_forma_pagamento);
                lvi.SubItems.Add(p.d_data_vencimento.ToString("dd/MM/yyyy"));
                lvi.SubItems.Add(p.n_valor.ToString("N2", ptBR));
                lvi.SubItems.Add(p.b_pago ? "Sim" : "Nao");
                lvParcelas.Items.Add(lvi);
            }
            Utils.zebrarListView(lvParcelas);
        }

        private void btnSimular_Click(object sender, EventArgs e)
        {
            string erro = simular();
            if (erro != null)
            {
                Utils.showWarning(erro);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Simulates again so the saved list matches the current inputs even if Simular was
            // never clicked.
            string erro = simular();
            if (erro != null)
            {
                Utils.showWarning(erro);
                return;
            }
            ApiResponse response = PedidoDao.ValidarPedidoPagamento(parcelas);
            if (!response.Success)
            {
                // Only the first error of the response is shown.
                Utils.showError(response.ErrorList.FirstOrDefault());
                return;
            }
            pedido.parcelas = parcelas;
            pedido.n_desconto = desconto;
            // The order's discounted total is recalculated to match the discount used for the
            // installments.
            pedido.n_total_com_desconto = pedido.n_total_sem_desconto - desconto;
            pedido.n_valor_entrada = entrada;
            pedido.s_forma_pagamento = ((ComboboxItem)cmbFormaPagamento.SelectedItem).Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmSimulaParcelamento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char code 27 is the Esc key.
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
