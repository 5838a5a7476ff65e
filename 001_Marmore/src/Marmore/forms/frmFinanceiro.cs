/*
 * Manages a company's financial accounts and the entries, exits and transfers between them through
 * FinanceiroDao. A tab control switches between three tabs: a list tab with the accounts, their
 * balances and an extract for a date range; an account editor; and a movement editor. Selecting an
 * account limits the extract to that account, and with no selection the extract covers all
 * accounts. Every create, update or remove ends in concluir, which reloads both lists when the
 * call succeeds. The carregando flag stops the account list's selection events from reloading the
 * extract while that list is being rebuilt.
 */
using Marmore.daos;
using Marmore.forms.cruds;
using Marmore.helpers;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmFinanceiro : Form
    {
        /// <summary>
        /// Used to parse typed values with a comma as the decimal separator and a dot as the group
        /// separator, so "1.234,56" reads as 1234.56.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        /// <summary>
        /// Cache from the last atualizarContas; the account combos in abrirMovimentacao are filled
        /// from it, not from a fresh query.
        /// </summary>
        private List<Conta> listaContas = new List<Conta>();
        /// <summary>
        /// Null means the account editor is inserting a new account rather than editing one.
        /// </summary>
        private Conta contaEditando;
        /// <summary>
        /// The movement open in the editor; salvarMovimentacao writes the form fields into this
        /// same object before sending it.
        /// </summary>
        private Movimentacao movimentacaoEditando;
        /// <summary>
        /// True while lvContas is being refilled, so restoring the selection does not trigger
        /// extract reloads through lvContas_SelectedIndexChanged.
        /// </summary>
        private bool carregando;

        public frmFinanceiro()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        /// <summary>
        /// Read again on each use, so it always follows the currently logged-in user's company.
        /// </summary>
        private long idEmpresa => frmPrincipal.Global.usuarioLogado.id_empresa;

        private void frmFinanceiro_Load(object sender, EventArgs e)
        {
            // The default range is the current month: the first day, then one month later minus
            // one day gives the month's last day, for example 30 or 31.
            dtpInicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpFim.Value = dtpInicio.Value.AddMonths(1).AddDays(-1);
            // Accounts are loaded first; on load nothing is selected yet, so the extract covers
            // all accounts.
            atualizarContas();
            atualizarExtrato();
        }

        private void frmFinanceiro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form only from the list tab, so pressing it in an editor does not
            // discard the form.
            if (e.KeyChar == 27 && tbctrlDados.SelectedTab == tbpgListaConsulta) Close();
        }

        /// <summary>
        /// "R$" is removed and blanks trimmed before parsing; null becomes empty text, which fails
        /// to parse and returns false.
        /// </summary>
        public static bool LerValor(string texto, out decimal valor) =>
            decimal.TryParse((texto ?? "").Replace("R$", "").Trim(), NumberStyles.Number, ptBR, out valor);

        #region Contas
        /// <summary>
        /// The Conta comes from the Tag set in atualizarContas; without a selection the result is
        /// null.
        /// </summary>
        private Conta contaSelecionada() => lvContas.SelectedItems.Count > 0 ? (Conta)lvContas.SelectedItems[0].Tag : null;

        private void atualizarContas()
        {
            // The selected id is kept before the list is cleared so that the same account can be
            // selected again after the reload.
            long? selecionada = contaSelecionada()?.id;
            listaContas = FinanceiroDao.ListaContas(idEmpresa);
            var saldos = FinanceiroDao.ObterSaldoContas(new ObterSaldoRequest { id_empresa = idEmpresa });
            decimal saldoTotal = 0;
            carregando = true;
            lvContas.BeginUpdate();
            lvContas.Items.Clear();
            foreach (Conta conta in listaContas)
            {
                // Accounts with no balance row in the API result show their initial balance
                // instead.
                decimal saldo = saldos.FirstOrDefault(s => s.id_conta == conta.id)?.n_saldo ?? conta.n_saldo_inicial;
                saldoTotal += saldo;
                ListViewItem item = new ListViewItem(conta.s_nome);
                item.SubItems.Add(Utils.formataValorReal(conta.n_saldo_inicial));
                item.SubItems.Add(Utils.formataValorReal(saldo));
                item.Tag = conta;
                lvContas.Items.Add(item);
                // Selection is restored while carregando is true, so it does not reload the
                // extract; if the account no longer exists, nothing ends up selected.
                item.Selected = conta.id == selecionada;
            }
            lvContas.EndUpdate();
            Utils.zebrarListView(lvContas);
            carregando = false;
            lblSaldoTotal.Text = "Saldo total: " + Utils.formataValorReal(saldoTotal);
            // The edit and remove buttons are refreshed because the selection may have been lost
            // during the reload.
            controlaEstadoBotoes();
        }

        private void abrirConta(Conta conta)
        {
            contaEditando = conta;
            txtNomeConta.Text = conta?.s_nome ?? "";
            // A new account starts with a zero initial balance.
            txtSaldoInicial.Text = Utils.formataValorRealSemSimbolo(conta?.n_saldo_inicial ?? 0);
            lblStatusConta.Text = conta == null ? "Inserindo" : "Editando";
            tbctrlDados.SelectedTab = tbpgConta;
            txtNomeConta.Focus();
        }

        private bool salvarConta()
        {
            if (!LerValor(txtSaldoInicial.Text, out decimal saldoInicial))
            {
                Utils.showWarning("Informe um saldo inicial válido.");
                return false;
            }
            // A new account is tied to the user's company and created as active.
            Conta conta = contaEditando ?? new Conta { id_empresa = idEmpresa, b_ativo = true };
            conta.s_nome = txtNomeConta.Text.Trim();
            conta.n_saldo_inicial = saldoInicial;
            ApiResponse retorno = contaEditando == null ? FinanceiroDao.CriarConta(conta) : FinanceiroDao.AtualizarConta(conta);
            // On success the editor returns to the list and the balances are refreshed.
            return concluir(retorno, true);
        }

        /// <summary>Mostra o erro da API ou, gravado, volta à lista (quando pedido) e recarrega saldos e extrato.</summary>
        private bool concluir(ApiResponse retorno, bool voltarParaLista)
        {
            // On failure the first API error is shown and the current tab stays open, so the user
            // can correct the data and save again.
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList.FirstOrDefault());
                return false;
            }
            // Removals pass false because they already start from the list tab.
            if (voltarParaLista) tbctrlDados.SelectedTab = tbpgListaConsulta;
            // Accounts are reloaded before the extract because atualizarExtrato reads the account
            // selection that this reload restores.
            atualizarContas();
            atualizarExtrato();
            return true;
        }

        private bool removerConta(Conta conta)
        {
            ApiResponse retorno = FinanceiroDao.RemoverConta(conta.id);
            return concluir(retorno, false);
        }
        #endregion

        #region Movimentações e extrato
        private Movimentacao movimentacaoSelecionada() =>
            lvMovimentacoes.SelectedItems.Count > 0 ? (Movimentacao)lvMovimentacoes.SelectedItems[0].Tag : null;

        public static string DescricaoTipo(string tipo) => frmListaCategorias.DescricaoTipo(tipo);

        private void atualizarExtrato()
        {
            Conta conta = contaSelecionada();
            var requisicao = new ObterExtratoRequest
            {
                id_empresa = idEmpresa,
                l_id_contas = conta == null ? null : new List<long> { conta.id },
                d_data_inicio = dtpInicio.Value.Date,
                d_data_fim = dtpFim.Value.Date
            };
            Extrato extrato = FinanceiroDao.ObterExtrato(requisicao);
            grpbxExtrato.Text = "Extrato - " + (conta?.s_nome ?? "todas as contas");
            lvMovimentacoes.BeginUpdate();
            lvMovimentacoes.Items.Clear();
            // A missing movement list is treated as empty, which leaves the list view cleared.
            foreach (Movimentacao mov in extrato.movimentacoes ?? new List<Movimentacao>())
            {
                // sinal do ponto de vista da conta do extrato: o destino de uma transferência recebe
                bool entrada = mov.s_tipo_movimentacao == Dominio.Financeiro.TipoMovimentacao.Entrada
                               || (mov.s_tipo_movimentacao == Dominio.Financeiro.TipoMovimentacao.Transferencia && conta != null && mov.id_conta_destino == conta.id);
                ListViewItem item = new ListViewItem(mov.d_data.ToString("dd/MM/yyyy"));
                item.SubItems.Add(DescricaoTipo(mov.s_tipo_movimentacao));
                item.SubItems.Add(mov.s_conta);
                item.SubItems.Add(mov.s_conta_destino);
                item.SubItems.Add(mov.s_categoria);
                item.SubItems.Add(mov.s_descricao);
                // Only the displayed sign depends on entrada; n_valor itself is left unchanged.
                item.SubItems.Add((entrada ? "" : "-") + Utils.formataValorReal(mov.n_valor));
                item.Tag = mov;
                lvMovimentacoes.Items.Add(item);
            }
            lvMovimentacoes.EndUpdate();
            Utils.zebrarListView(lvMovimentacoes);
            // Outflows are found by the leading minus added above, in subitem 6, the value column
            // (index 0 is the date). They are coloured after the striping is applied.
            foreach (ListViewItem item in lvMovimentacoes.Items)
                if (item.SubItems[6].Text.StartsWith("-")) item.ForeColor = Color.Firebrick;
            lblReceitas.Text = "Receitas: " + Utils.formataValorReal(extrato.n_receitas);
            lblGastos.Text = "Despesas: " + Utils.formataValorReal(extrato.n_gastos);
            lblSaldo.Text = "Saldo em " + dtpFim.Value.ToString("dd/MM/yyyy") + ": " + Utils.formataValorReal(extrato.n_saldo);
            controlaEstadoBotoes();
        }

        /// <summary>
        /// The movement is only built in memory here; it reaches the API only when it is saved.
        /// </summary>
        private void novaMovimentacao(string tipo)
        {
            abrirMovimentacao(new Movimentacao
            {
                s_tipo_movimentacao = tipo,
                d_data = DateTime.Today,
                id_conta = contaSelecionada()?.id ?? 0,
                id_empresa = idEmpresa
            });
        }

        private void abrirMovimentacao(Movimentacao mov)
        {
            movimentacaoEditando = mov;
            bool transferencia = mov.s_tipo_movimentacao == Dominio.Financeiro.TipoMovimentacao.Transferencia;
            // The combos are rebuilt on every open because the category list depends on the
            // movement type.
            cbConta.Items.Clear();
            cbContaDestino.Items.Clear();
            cbCategoria.Items.Clear();
            foreach (Conta conta in listaContas)
            {
                cbConta.Items.Add(new ComboboxItem { Text = conta.s_nome, Value = conta.id });
                cbContaDestino.Items.Add(new ComboboxItem { Text = conta.s_nome, Value = conta.id });
            }
            // The blank category has value 0, which valorSelecionado turns into null, so a
            // category is optional.
            cbCategoria.Items.Add(new ComboboxItem { Text = "", Value = 0 });
            foreach (var categoria in FinanceiroDao.ListaCategorias(idEmpresa).Where(c => c.s_tipo_movimentacao == mov.s_tipo_movimentacao))
                cbCategoria.Items.Add(new ComboboxItem { Text = categoria.s_nome, Value = categoria.id });
            selecionar(cbConta, mov.id_conta);
            // A null destination or category is mapped to 0, which leaves the destination combo
            // empty and selects the blank category.
            selecionar(cbContaDestino, mov.id_conta_destino ?? 0);
            selecionar(cbCategoria, mov.id_categoria ?? 0);
            // The destination account applies only to transfers.
            lblContaDestino.Visible = cbContaDestino.Visible = transferencia;
            lblConta.Text = transferencia ? "Conta de origem" : "Conta";
            // A movement without a date falls back to today.
            dtpData.Value = mov.d_data == DateTime.MinValue ? DateTime.Today : mov.d_data;
            // The value is left blank for a new movement (id 0) instead of showing zero.
            txtValor.Text = mov.id == 0 ? "" : Utils.formataValorRealSemSimbolo(mov.n_valor);
            txtDescricao.Text = mov.s_descricao ?? "";
            lblStatusMovimentacao.Text = DescricaoTipo(mov.s_tipo_movimentacao) + (mov.id == 0 ? " - Inserindo" : " - Editando");
            tbctrlDados.SelectedTab = tbpgMovimentacao;
            txtValor.Focus();
        }

        private static void selecionar(ComboBox combo, long id)
        {
            // When no item has the id, SelectedItem becomes null and the combo shows no selection.
            combo.SelectedItem = combo.Items.Cast<ComboboxItem>().FirstOrDefault(i => i.Value == id);
        }

        private static long? valorSelecionado(ComboBox combo)
        {
            long id = (combo.SelectedItem as ComboboxItem)?.Value ?? 0;
            // Both no selection and the blank entry give null.
            return id == 0 ? (long?)null : id;
        }

        private bool salvarMovimentacao()
        {
            if (!LerValor(txtValor.Text, out decimal valor))
            {
                Utils.showWarning("Informe um valor válido.");
                return false;
            }
            Movimentacao mov = movimentacaoEditando;
            mov.n_valor = valor;
            mov.d_data = dtpData.Value.Date;
            mov.id_conta = valorSelecionado(cbConta) ?? 0;
            // A non-transfer never keeps a destination account, even if one was set before.
            mov.id_conta_destino = mov.s_tipo_movimentacao == Dominio.Financeiro.TipoMovimentacao.Transferencia ? valorSelecionado(cbContaDestino) : null;
            mov.id_categoria = valorSelecionado(cbCategoria);
            mov.s_descricao = txtDescricao.Text.Trim();
            // The logged-in user is recorded as responsible on every save, including edits.
            mov.id_usuario_responsavel = frmPrincipal.Global.usuarioLogado.id;
            // An id of 0 means the movement was built by novaMovimentacao and is created; any
            // other id is updated.
            ApiResponse retorno = mov.id == 0 ? FinanceiroDao.CriarMovimentacao(mov) : FinanceiroDao.AtualizarMovimentacao(mov);
            return concluir(retorno, true);
        }

        private bool removerMovimentacao(Movimentacao mov)
        {
            ApiResponse retorno = FinanceiroDao.RemoverMovimentacao(mov.id);
            return concluir(retorno, false);
        }
        #endregion

        private void controlaEstadoBotoes()
        {
            // Editing and removing both need a selected row in their list.
            btnEditarConta.Enabled = btnRemoverConta.Enabled = contaSelecionada() != null;
            btnEditarMovimentacao.Enabled = btnRemoverMovimentacao.Enabled = movimentacaoSelecionada() != null;
        }

        private void lvContas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // User selection changes reload the extract for the new account; rebuilds during
            // atualizarContas are skipped.
            if (!carregando) atualizarExtrato();
        }

        private void lvMovimentacoes_SelectedIndexChanged(object sender, EventArgs e) => controlaEstadoBotoes();

        private void btnNovaConta_Click(object sender, EventArgs e) => abrirConta(null);

        private void btnEditarConta_Click(object sender, EventArgs e)
        {
            if (contaSelecionada() != null) abrirConta(contaSelecionada());
        }

        private void btnRemoverConta_Click(object sender, EventArgs e)
        {
            Conta conta = contaSelecionada();
            if (conta != null && Utils.showQuestion("Confirma a exclusão da conta " + conta.s_nome + "?"))
                removerConta(conta);
        }

        private void btnSalvarConta_Click(object sender, EventArgs e) => salvarConta();

        private void btnCredito_Click(object sender, EventArgs e) => novaMovimentacao(Dominio.Financeiro.TipoMovimentacao.Entrada);

        private void btnDebito_Click(object sender, EventArgs e) => novaMovimentacao(Dominio.Financeiro.TipoMovimentacao.Saida);

        private void btnTransferencia_Click(object sender, EventArgs e) => novaMovimentacao(Dominio.Financeiro.TipoMovimentacao.Transferencia);

        private void btnEditarMovimentacao_Click(object sender, EventArgs e)
        {
            Movimentacao mov = movimentacaoSelecionada();
            // The movement is loaded again from the API by id instead of reusing the row shown in
            // the extract.
            if (mov != null) abrirMovimentacao(FinanceiroDao.ObterMovimentacao(mov.id));
        }

        private void btnRemoverMovimentacao_Click(object sender, EventArgs e)
        {
            Movimentacao mov = movimentacaoSelecionada();
            if (mov != null && Utils.showQuestion("Confirma a exclusão da movimentação de " + Utils.formataValorReal(mov.n_valor) + "?"))
                removerMovimentacao(mov);
        }

        private void btnSalvarMovimentacao_Click(object sender, EventArgs e) => salvarMovimentacao();

        private void btnCancelar_Click(object sender, EventArgs e) => tbctrlDados.SelectedTab = tbpgListaConsulta;

        /// <summary>
        /// Filtering reloads balances and the extract with the chosen dates.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            atualizarContas();
            atualizarExtrato();
        }

        private void btnSair_Click(object sender, EventArgs e) => Close();

        private void frmFinanceiro_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The MDI parent is told, through the form's Tag, that this child window closed.
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        /// <summary>
        /// Tab control that takes over one window message before the base TabControl sees it.
        /// </summary>
        public class CustomTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                // Outside the designer, message 0x1328 is answered with result 1 and never reaches
                // the base class; all other messages, and every message at design time, go through
                // base.WndProc.
                if (m.Msg == 0x1328 && !this.DesignMode) m.Result = (IntPtr)1;
                else base.WndProc(ref m);
            }
        }
    }
}
