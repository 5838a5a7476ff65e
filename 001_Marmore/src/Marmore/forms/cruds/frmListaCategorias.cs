/*
 * Manages the financial movement categories for the logged-in user's company, with a name filter
 * and a details tab. Categories without `id_empresa` are shared: they are labelled "Comum", shown
 * in gray, and cannot be edited or removed. Categories with a company are labelled "Própria". Type
 * codes "C", "D" and "T" map to combo indexes by their position in "CDT" and to labels through
 * `DescricaoTipo`. The nested `CustomTabControl` overrides how one window message is handled.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmListaCategorias : Form
    {
        private List<DominioCategoriaMovimentacao> listaCategorias = new List<DominioCategoriaMovimentacao>();
        private DominioCategoriaMovimentacao categoriaEditando;

        public frmListaCategorias()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        /// <summary>
        /// Any code other than "C", "D" or "T", including null, is returned unchanged.
        /// </summary>
        public static string DescricaoTipo(string tipo) =>
            tipo == "C" ? "Crédito" : tipo == "D" ? "Débito" : tipo == "T" ? "Transferência" : tipo;

        private void frmListaCategorias_Load(object sender, EventArgs e)
        {
            atualizar();
        }

        private void frmListaCategorias_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) Close();
        }

        private void atualizar()
        {
            listaCategorias = FinanceiroDao.ListaCategorias(frmPrincipal.Global.usuarioLogado.id_empresa);
            montaListView();
        }

        private void montaListView()
        {
            // Matching is a lowercase substring test. An empty filter matches every category,
            // because every string contains "".
            string filtro = txtFiltroNome.Text.Trim().ToLower();
            lvDados.BeginUpdate();
            lvDados.Items.Clear();
            foreach (var categoria in listaCategorias.Where(c => (c.s_nome ?? "").ToLower().Contains(filtro)))
            {
                ListViewItem item = new ListViewItem(categoria.s_nome);
                item.SubItems.Add(DescricaoTipo(categoria.s_tipo_movimentacao));
                item.SubItems.Add(categoria.id_empresa.HasValue ? "Própria" : "Comum");
                item.Tag = categoria;
                lvDados.Items.Add(item);
            }
            lvDados.EndUpdate();
            Utils.zebrarListView(lvDados);
            foreach (ListViewItem item in lvDados.Items)
                if (!((DominioCategoriaMovimentacao)item.Tag).id_empresa.HasValue) item.ForeColor = Color.Gray;
            controlaEstadoBotoes();
        }

        private DominioCategoriaMovimentacao categoriaSelecionada() =>
            lvDados.SelectedItems.Count > 0 ? (DominioCategoriaMovimentacao)lvDados.SelectedItems[0].Tag : null;

        // as categorias comuns (sem empresa) não podem ser editadas
        private void controlaEstadoBotoes()
        {
            // `== true` turns the null of an empty selection into false, so both buttons are
            // disabled when nothing is selected.
            bool propria = categoriaSelecionada()?.id_empresa.HasValue == true;
            btnEditar.Enabled = propria;
            btnRemover.Enabled = propria;
        }

        private void abrirDetalhes(DominioCategoriaMovimentacao categoria)
        {
            categoriaEditando = categoria;
            txtNome.Text = categoria?.s_nome ?? "";
            // The index is the code's position in "CDT": "D" gives 1, and null is treated as "C"
            // and gives 0. A code not in "CDT" gives -1, which leaves the combo with no selection.
            cbTipo.SelectedIndex = categoria == null ? 0 : "CDT".IndexOf(categoria.s_tipo_movimentacao ?? "C");
            // The type can only be chosen on insert; an existing category keeps its type and only
            // its name changes.
            cbTipo.Enabled = categoria == null;
            lblStatus.Text = categoria == null ? "Inserindo" : "Editando";
            tbctrlDados.SelectedTab = tbpgDetalhes;
            txtNome.Focus();
        }

        private bool salvar()
        {
            var categoria = categoriaEditando ?? new DominioCategoriaMovimentacao
            {
                id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                s_tipo_movimentacao = "CDT"[Math.Max(cbTipo.SelectedIndex, 0)].ToString(),
                b_ativo = true
            };
            categoria.s_nome = txtNome.Text.Trim();
            ApiResponse retorno = categoriaEditando == null ? FinanceiroDao.CriarCategoria(categoria) : FinanceiroDao.AtualizarCategoria(categoria);
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList.FirstOrDefault());
                return false;
            }
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            // On failure this is skipped, so the details tab stays open for correction.
            atualizar();
            return true;
        }

        private bool remover(DominioCategoriaMovimentacao categoria)
        {
            ApiResponse retorno = FinanceiroDao.RemoverCategoria(categoria.id);
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList.FirstOrDefault());
                return false;
            }
            atualizar();
            return true;
        }

        private void btnNovo_Click(object sender, EventArgs e) => abrirDetalhes(null);

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // The check is needed because a double-click arrives here directly, and without it
            // shared categories could be opened for editing.
            if (btnEditar.Enabled) abrirDetalhes(categoriaSelecionada());
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            var categoria = categoriaSelecionada();
            // The same `Enabled` check keeps shared categories from being removed.
            if (categoria != null && btnRemover.Enabled && Utils.showQuestion("Confirma a exclusão da categoria " + categoria.s_nome + "?"))
                remover(categoria);
        }

        private void btnOK_Click(object sender, EventArgs e) => salvar();

        /// <summary>
        /// Cancel goes back to the list without reloading.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e) => tbctrlDados.SelectedTab = tbpgListaConsulta;

        private void btnAtualizar_Click(object sender, EventArgs e) => atualizar();

        private void btnSair_Click(object sender, EventArgs e) => Close();

        private void lvDados_SelectedIndexChanged(object sender, EventArgs e) => controlaEstadoBotoes();

        private void lvDados_DoubleClick(object sender, EventArgs e) => btnEditar_Click(sender, e);

        private void txtFiltroNome_TextChanged(object sender, EventArgs e) => montaListView();

        private void frmListaCategorias_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        public class CustomTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                // For message 0x1328 outside design mode, this sets `Result` to 1 and skips the
                // base handling. Every other message is processed normally.
                if (m.Msg == 0x1328 && !this.DesignMode) m.Result = (IntPtr)1;
                else base.WndProc(ref m);
            }
        }
    }
}
