/*
 * Edits one installment in place: description, due date, payment method and amount. The
 * constructor fills the controls from the PedidoPagamento passed in. gravar validates the input
 * and writes it back only when every check passes, so a rejected entry leaves the object
 * untouched. OK closes only when gravar returns null. Nothing is sent to the API here; the caller
 * owns saving.
 */
using Marmore.daos;
using Marmore.helpers;
using model.Customizado;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmParcelamentoDetalhes : Form
    {
        /// <summary>
        /// A fixed pt-BR culture is used for both display and parsing, so the amount round-trips
        /// whatever the machine's culture. For example, 1234.5 shows as "1.234,50" and parses back
        /// to 1234.50.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private readonly PedidoPagamento parcela;

        public frmParcelamentoDetalhes(PedidoPagamento parcela)
        {
            InitializeComponent();
            this.parcela = parcela;
            foreach (var forma in FormaPagamentoDao.ListaFormaPagamento())
            {
                cmbFormaPagamento.Items.Add(new ComboboxItem { Text = forma.s_descricao, Value = forma.id });
            }
            cmbFormaPagamento.SelectedItem = cmbFormaPagamento.Items.Cast<ComboboxItem>().FirstOrDefault(i => i.Value == parcela.id_forma_pagamento);
            lblSubtitle.Text = parcela.s_descricao + (parcela.b_pago ? " (paga)" : "");
            txtDescricao.Text = parcela.s_descricao;
            // DateTimePicker rejects values below its minimum, so an unset due date (default
            // DateTime) falls back to today.
            dtpVencimento.Value = parcela.d_data_vencimento > DateTimePicker.MinimumDateTime ? parcela.d_data_vencimento : DateTime.Today;
            txtValor.Text = parcela.n_valor.ToString("N2", ptBR);
            // A paid installment keeps its amount locked; description, date and method stay
            // editable.
            txtValor.Enabled = !parcela.b_pago;
        }

        /// <summary>Confere os campos e grava na parcela; devolve a mensagem do erro ou null.</summary>
        private string gravar()
        {
            decimal valor;
            // "R$" is stripped so that "R$ 1.234,50" parses. NumberStyles.Number accepts the
            // thousands separators. Zero, negatives and unparsable text all return the same
            // message.
            if (!decimal.TryParse(txtValor.Text.Replace("R$", "").Trim(), NumberStyles.Number, ptBR, out valor) || valor <= 0)
                return "Informe um valor maior que zero";
            var forma = (ComboboxItem)cmbFormaPagamento.SelectedItem;
            if (forma == null)
                return "Escolha a forma de pagamento";
            // These writes happen only after both checks, so a failed gravar never changes the
            // installment.
            parcela.s_descricao = txtDescricao.Text.Trim();
            parcela.d_data_vencimento = dtpVencimento.Value.Date;
            parcela.id_forma_pagamento = forma.Value;
            parcela.s_forma_pagamento = forma.Text;
            parcela.n_valor = valor;
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string erro = gravar();
            if (erro != null)
            {
                Utils.showWarning(erro);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmParcelamentoDetalhes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
