/*
 * Records the receipt of one order installment. Load shows the installment and lists the payment
 * methods and the company's active accounts. It preselects the installment's own method and the
 * first account. confirmar writes the payment date, method, account and responsible user into the
 * PedidoPagamento passed in, then sends it to the API. Those fields are written before the
 * request, so the caller's object keeps them even when the API refuses.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmParcelaRecebimento : Form
    {
        /// <summary>
        /// The caller's object, changed in place rather than copied.
        /// </summary>
        private readonly PedidoPagamento parcela;

        public frmParcelaRecebimento(PedidoPagamento parcela)
        {
            InitializeComponent();
            this.parcela = parcela;
        }

        private void frmParcelaRecebimento_Load(object sender, EventArgs e)
        {
            // For example, id 42 shows "Pedido #00042 - client". Ids with five or more digits are
            // shown whole.
            lblSubtitle.Text = "Pedido #" + parcela.id_pedido.ToString().PadLeft(5, '0') + " - " + parcela.s_cliente;
            lblDescricaoValor.Text = parcela.s_descricao;
            // The overdue suffix appears only when n_dias_atraso is above zero.
            lblVencimentoValor.Text = parcela.d_data_vencimento.ToString("dd/MM/yyyy") + (parcela.n_dias_atraso > 0 ? " (" + parcela.n_dias_atraso + " dias em atraso)" : "");
            lblValorParcela.Text = Utils.formataValorReal(parcela.n_valor);
            dtpDataPagamento.Value = DateTime.Today;
            foreach (FormaPagamento forma in FormaPagamentoDao.ListaFormaPagamento())
                cbFormaPagamento.Items.Add(new ComboboxItem { Text = forma.s_descricao, Value = forma.id });
            foreach (Conta conta in FinanceiroDao.ListaContas(frmPrincipal.Global.usuarioLogado.id_empresa).Where(c => c.b_ativo))
                cbConta.Items.Add(new ComboboxItem { Text = conta.s_nome, Value = conta.id });
            // If the installment's method is not among those listed, FirstOrDefault gives null and
            // nothing is selected. The user must then choose one before confirmar accepts.
            cbFormaPagamento.SelectedItem = cbFormaPagamento.Items.Cast<ComboboxItem>().FirstOrDefault(i => i.Value == parcela.id_forma_pagamento);
            // With no active account nothing is selected, and confirmar refuses until one exists.
            if (cbConta.Items.Count > 0) cbConta.SelectedIndex = 0;
        }

        private void frmParcelaRecebimento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 27 is Escape. The form closes directly without setting DialogResult here.
            if (e.KeyChar == 27) Close();
        }

        private bool confirmar()
        {
            if (cbFormaPagamento.SelectedItem == null || cbConta.SelectedItem == null)
            {
                Utils.showWarning("Informe a forma de pagamento e a conta que recebe o valor.");
                return false;
            }
            // .Date drops the time part, so only the day is stored.
            parcela.d_data_pagamento = dtpDataPagamento.Value.Date;
            parcela.id_forma_pagamento = ((ComboboxItem)cbFormaPagamento.SelectedItem).Value;
            parcela.id_conta = ((ComboboxItem)cbConta.SelectedItem).Value;
            parcela.id_usuario_responsavel = frmPrincipal.Global.usuarioLogado.id;
            ApiResponse retorno = PedidoDao.ConfirmarPagamento(parcela.id, parcela);
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList.FirstOrDefault());
                return false;
            }
            // OK is set only after the API accepts. On failure the form stays open with its fields
            // kept, so the user can retry.
            this.DialogResult = DialogResult.OK;
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (confirmar()) Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
