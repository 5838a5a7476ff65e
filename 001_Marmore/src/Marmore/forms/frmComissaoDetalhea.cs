/*
 * Shows one commission earner's sales, commission totals and payments for a month or overall, and
 * records commission payments. The Load handler fetches the earner, sets the default payment date,
 * fills the active accounts and calls carregar. carregar rebuilds the orders list, the totals and
 * the payment list from three queries sharing inicio and fim. pagar posts a debit movement and
 * calls carregar again so the payment appears. The pagou flag makes the dialog return OK if at
 * least one payment was made.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmComissaoDetalhea : Form
    {
        private readonly long id_comissionado;
        /// <summary>
        /// Both bounds are null for the general view, so the queries are not limited by date.
        /// </summary>
        private readonly DateTime? inicio;
        private readonly DateTime? fim;
        private Comissionado comissionado;
        private bool pagou;

        // data: primeiro dia do mês consultado, ou null para a visão geral
        public frmComissaoDetalhea(long id_comissionado, DateTime? data)
        {
            InitializeComponent();
            this.id_comissionado = id_comissionado;
            inicio = data;
            // One month forward less one day gives the last day of the queried month, so a 31-day
            // month ends on day 31.
            fim = data?.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Read each time from the logged-in user, so every query uses the current company.
        /// </summary>
        private long idEmpresa => frmPrincipal.Global.usuarioLogado.id_empresa;

        private void frmComissaoDetalhea_Load(object sender, EventArgs e)
        {
            comissionado = ComissionadoDao.GetById(id_comissionado);
            lblHeader.Text = "Comissão - " + comissionado.s_nome;
            lblSubtitle.Text = inicio.HasValue ? "Mês " + inicio.Value.ToString("MM/yyyy") : "Visão geral";
            // o pagamento conta no período consultado
            dtpDataPagamento.Value = !fim.HasValue || (DateTime.Today >= inicio && DateTime.Today <= fim) ? DateTime.Today : fim.Value;
            foreach (Conta conta in FinanceiroDao.ListaContas(idEmpresa).Where(c => c.b_ativo))
                cbContaPagamento.Items.Add(new ComboboxItem { Text = conta.s_nome, Value = conta.id });
            // With no active account nothing is selected, and pagar refuses to pay.
            if (cbContaPagamento.Items.Count > 0) cbContaPagamento.SelectedIndex = 0;
            carregar();
        }

        private void frmComissaoDetalhea_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the same way as the Close button, keeping the OK result after a
            // payment.
            if (e.KeyChar == 27) btnFechar_Click(sender, e);
        }

        private void carregar()
        {
            // Only orders in status PV with a PV date in the range are listed.
            var filtro = new PedidoFiltro
            {
                id_empresa = idEmpresa,
                id_comissionado = id_comissionado,
                lista_status = new List<string> { Dominio.Pedido.Status.PV },
                d_data_pv_inicio = inicio,
                d_data_pv_fim = fim
            };
            lvPedidos.Items.Clear();
            foreach (Pedido pedido in PedidoDao.ListaPedido(filtro))
            {
                // An order's own percentage overrides the earner's default.
                decimal porcentagem = pedido.n_porcentatem_comissao ?? comissionado.n_porcetagem_comissao;
                ListViewItem item = new ListViewItem("#" + pedido.id.ToString().PadLeft(5, '0'));
                item.SubItems.Add(pedido.s_cliente);
                item.SubItems.Add(pedido.d_data_pv?.ToString("dd/MM/yyyy"));
                item.SubItems.Add(Utils.formataValorReal(pedido.n_total_com_desconto));
                item.SubItems.Add(Utils.formataValorRealSemSimbolo(porcentagem) + "%");
                // Commission per order is rounded to cents: a total of 1000.00 at 5% gives 50.00.
                item.SubItems.Add(Utils.formataValorReal(Math.Round(pedido.n_total_com_desconto * porcentagem / 100m, 2)));
                item.Tag = pedido;
                lvPedidos.Items.Add(item);
            }
            Utils.zebrarListView(lvPedidos);

            // When the summary returns nothing, the earner loaded earlier supplies the totals.
            var resumo = ComissionadoDao.ResumoComissionados(new ComissionadoFiltro { id_empresa = idEmpresa, id_comissionado = id_comissionado, d_data_inicio = inicio, d_data_fim = fim })
                .FirstOrDefault() ?? comissionado;
            lblTotalVenda.Text = "Vendido: " + Utils.formataValorReal(resumo.n_total_venda);
            lblTotalComissao.Text = "Comissão: " + Utils.formataValorReal(resumo.n_total_comissao);
            lblRecebido.Text = "Recebido: " + Utils.formataValorReal(resumo.n_total_comissao_recebida);
            lblAReceber.Text = "A receber: " + Utils.formataValorReal(resumo.n_total_comissao_a_receber);
            // Proposes the outstanding amount, or zero when more was paid than owed.
            txtValorPagamento.Text = Utils.formataValorRealSemSimbolo(Math.Max(resumo.n_total_comissao_a_receber, 0));

            var extrato = FinanceiroDao.ObterExtrato(new ObterExtratoRequest { id_empresa = idEmpresa, id_comissionado = id_comissionado, d_data_inicio = inicio, d_data_fim = fim });
            lvPagamentos.Items.Clear();
            foreach (Movimentacao mov in extrato.movimentacoes ?? new List<Movimentacao>())
            {
                ListViewItem item = new ListViewItem(mov.d_data.ToString("dd/MM/yyyy"));
                item.SubItems.Add(mov.s_conta);
                item.SubItems.Add(mov.s_descricao);
                item.SubItems.Add(Utils.formataValorReal(mov.n_valor));
                item.Tag = mov;
                lvPagamentos.Items.Add(item);
            }
            Utils.zebrarListView(lvPagamentos);
        }

        // o pagamento é um débito na conta escolhida, vinculado ao comissionado
        private bool pagar()
        {
            // Unreadable text, zero or negative values and a missing account all stop the payment
            // before anything is sent.
            if (!frmFinanceiro.LerValor(txtValorPagamento.Text, out decimal valor) || valor <= 0 || cbContaPagamento.SelectedItem == null)
            {
                Utils.showWarning("Informe o valor e a conta do pagamento.");
                return false;
            }
            var movimentacao = new Movimentacao
            {
                id_empresa = idEmpresa,
                s_tipo_movimentacao = Dominio.Financeiro.TipoMovimentacao.Saida,
                n_valor = valor,
                d_data = dtpDataPagamento.Value.Date,
                id_conta = ((ComboboxItem)cbContaPagamento.SelectedItem).Value,
                id_comissionado = id_comissionado,
                id_usuario_responsavel = frmPrincipal.Global.usuarioLogado.id,
                s_descricao = "Pagamento de comissão - " + comissionado.s_nome
            };
            ApiResponse retorno = FinanceiroDao.CriarMovimentacao(movimentacao);
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList.FirstOrDefault());
                return false;
            }
            // Set only after a successful post, so closing returns OK only when a payment was
            // recorded.
            pagou = true;
            // Reloading updates the totals and proposes what remains to be paid.
            carregar();
            return true;
        }

        private void btnPagar_Click(object sender, EventArgs e) => pagar();

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = pagou ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
