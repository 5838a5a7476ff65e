/*
 * Lists base stone products that match a filter panel and lets the user check several of them to
 * hand to another form. Form load, the Atualizar button, every filter checkbox, each edit of the
 * stone text box and the return from some child dialogs all run atualizar. It builds a
 * ProdutoBaseDisponivelFiltro from the controls, asks ProdutoDao for the matching products, stores
 * them in listaProdutos and rebuilds lvDados from that list. Each row keeps its ProdutoBase in
 * Tag, which editing and the OK button read back. Child forms open with ShowDialog, so a refresh
 * placed after one runs only once it closes.
 */
using Marmoraria.dao.Dominio;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using model;
using Marmoraria.dao;
using Marmore.daos;

namespace Marmore.forms.cruds
{
    public partial class frmListaProdutoBase : System.Windows.Forms.Form
    {

        #region Private variables
        // lista de produtos de destino/retorno
        private List<ProdutoBase> listaProdutos = null;

        // global control
        Control mainControl = null;

        // variável global que define a ordenação
        private string ordenacao;

        /// <summary>
        /// Result of the last query; carregaDadosLista replaces it and montaListView reads it, so
        /// the two must run in that order.
        /// </summary>
        private ListViewItem lastSelectedItem;
        #endregion

        #region Default

        public frmListaProdutoBase()
        {
            // InitializeComponent must run first, because the tab control and page set below are
            // created there.
            InitializeComponent();
            
            // force custom tab control to show normal appearance (workaround .NET bug)
            this.tbctrlDados.SelectedTab = tbpgListaConsulta;
        }


        /// <summary>
        /// The designer sets KeyPreview, so Esc reaches this handler even while a child control
        /// such as txtPedra has focus.
        /// </summary>
        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if ESC, form will be closed
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        private void controlaEstadoBotoes()
        {

        }

        // coloca a imagem adequada no botão, conforme o seu estado
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            // The image is copied from hidden PictureBoxes that exist only as image holders; the
            // designer sets each of them Visible = false.
            botao.Enabled = habilitado;
            botao.Image = (habilitado) ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            atualizar();
        }

        private void atualizar()
        {
            carregaDadosLista();
            montaListView(listaProdutos);
            controlaEstadoBotoes();
            chkTodos.Checked = false;
        }

        private void carregaDadosLista()
        {
            // Each list starts empty and gets one domain value per checked box. With Nacional and
            // Granito checked and nothing else in those groups, l_s_origem = [Nacional] and
            // l_s_tipo_pedra = [Granito].
            Marmoraria.dao.Filtro.ProdutoBaseDisponivelFiltro filtro = new Marmoraria.dao.Filtro.ProdutoBaseDisponivelFiltro();
            filtro.l_s_origem = new List<string>();
            filtro.l_s_tipo_pedra = new List<string>();
            filtro.l_s_marca = new List<string>();

            // The description filter is set only when the box has text; otherwise s_descricao
            // keeps the filter's default.
            if (!String.IsNullOrEmpty(txtPedra.Text))
                filtro.s_descricao = txtPedra.Text;

            if (chkNacional.Checked)
                filtro.l_s_origem.Add(Dominio.Produto.OrigemPedra.Nacional);
            if (chkImportado.Checked)
                filtro.l_s_origem.Add(Dominio.Produto.OrigemPedra.Importada);

            if (chkLamina.Checked)
                filtro.l_s_tipo_pedra.Add(Dominio.Produto.TipoPedra.Lamina);
            if (chkMarmore.Checked)
                filtro.l_s_tipo_pedra.Add(Dominio.Produto.TipoPedra.Marmore);
            if (chkQuartzo.Checked)
                filtro.l_s_tipo_pedra.Add(Dominio.Produto.TipoPedra.Quartzo);
            if (chkGranito.Checked)
                filtro.l_s_tipo_pedra.Add(Dominio.Produto.TipoPedra.Granito);
            if (chkPrime.Checked)
                filtro.l_s_tipo_pedra.Add(Dominio.Produto.TipoPedra.Prime);

            if (chkDekton.Checked)
                filtro.l_s_marca.Add(Dominio.Produto.MarcaPedra.Dekton);
            if (chkSilestone.Checked)
                filtro.l_s_marca.Add(Dominio.Produto.MarcaPedra.Silestone);
            if (chkOutras.Checked)
                filtro.l_s_marca.Add(Dominio.Produto.MarcaPedra.Generica);

            // Runs on every filter change, so typing a word in txtPedra queries the DAO once per
            // keystroke.
            listaProdutos = ProdutoDao.ListaProdutosDisponiveis(filtro);
        }

        #endregion

        #region ListView
        private void montaListView(List<ProdutoBase> listaDados)
        {
            // Clearing first means a null list leaves the view empty rather than showing stale
            // rows.
            lvDados.Items.Clear();
            lvDados.BeginUpdate();
            if (listaDados != null)
            {
                foreach (ProdutoBase produtoBase in listaDados)
                {
                    ListViewItem item = new ListViewItem();
                    // The first column holds only the row checkbox, so its text is a single space.
                    item.Text = " ";
                    if (String.IsNullOrEmpty(produtoBase.s_apelido))
                    {
                        item.SubItems.Add(produtoBase.s_descricao);
                    }
                    else
                    {
                        // For description "X" and nickname "Y" the Pedra column shows "X (Y)";
                        // with an empty or null nickname it shows "X" alone.
                        item.SubItems.Add(produtoBase.s_descricao + " (" + produtoBase.s_apelido + ")");
                    }
                    item.SubItems.Add(produtoBase.s_origem_descricao);
                    item.SubItems.Add(produtoBase.s_tipo_pedra);
                    item.SubItems.Add(produtoBase.s_marca);
                    // The date is fixed to the dd/MM/yyyy pattern, e.g. 05/03/2024, no matter
                    // which date format the system uses.
                    item.SubItems.Add(produtoBase.d_data_cadastro.ToString("dd/MM/yyyy"));

                    // Editing and btnOK_Click cast this Tag back to ProdutoBase to get the
                    // product.
                    item.Tag = produtoBase;
                    lvDados.Items.Add(item);
                }
            }
            lvDados.EndUpdate();
            // The first row is selected after EndUpdate, so a double-click or edit right after a
            // refresh already has a target.
            if (listaDados != null && listaDados.Count > 0) { lvDados.Items[0].Selected = true; }
            // Runs after all rows are added, so it works on the complete list.
            Utils.zebrarListView(lvDados);
        }
        #endregion

        #region Closed
        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an MDI child reports its closing; the parent is cast to frmPrincipal and
            // receives the form's Tag as a string.
            if (MdiParent != null)
            {
                ((frmPrincipal)MdiParent).mdiChidlClosed((String)this.Tag);
            }
        }
        #endregion

        #region Tick Listener
        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        private void btnEditar_Click(object sender, EventArgs e)
        {
            editar();
            atualizar();
        }

        private void editar()
        {
            if (lvDados.SelectedItems.Count > 0)
            {
                // Only the first selected row is used, and the detail form gets that product's id.
                frmProdutoBaseDetalhes form = new frmProdutoBaseDetalhes(((ProdutoBase)lvDados.SelectedItems[0].Tag).id);
                form.ShowDialog();
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (lvDados.SelectedItems.Count > 0 && Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
            {
                ApiResponse ret = PedidoDao.RemoverPedido(((Pedido)lvDados.SelectedItems[0].Tag).id);
                if (ret.Success)
                {
                    atualizar();
                } else Utils.showError(ret.ErrorList.FirstOrDefault());
                    
            }
        }

        #region Status
        /// <summary>
        /// The status colour comes from the hidden swatch panel pnlEdit. The Inserindo and
        /// Visualizando modes below use pnlInsert and pnlView the same way.
        /// </summary>
        private void setEditMode()
        {
            pnlStatus.BackColor = pnlEdit.BackColor;
            lblStatus.Text = "Editando";
            mainControl.Focus();
        }

        private void setViewMode()
        {
            pnlStatus.BackColor = pnlView.BackColor;
            lblStatus.Text = "Visualizando";
        }

        private void setInsertMode()
        {
            pnlStatus.BackColor = pnlInsert.BackColor;
            lblStatus.Text = "Inserindo";
            mainControl.Focus();
        }
        #endregion

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the reload below runs after the detail form closes. It also
            // runs when no row was selected and nothing opened.
            editar();
            atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Collects rows by their checkbox state, not by selection, in list order.
            List<ProdutoBase> escolhidos = new List<ProdutoBase>();
            foreach(ListViewItem item in lvDados.Items)
            {
                if (item.Checked) { escolhidos.Add((ProdutoBase)item.Tag); }
            }
            frmProdutoBaseEmprsa form = new frmProdutoBaseEmprsa(escolhidos);
            form.ShowDialog();
            // The reload clears every checkbox, so the picked rows do not stay checked after the
            // dialog.
            atualizar();
        }

        private void chkImportado_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkNacional_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void txtPedra_TextChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkNacional_CheckedChanged_1(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkImportado_CheckedChanged_1(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkLamina_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();

        }

        private void chkMarmore_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkGranito_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkQuartzo_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkPrime_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkDekton_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkSilestone_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkOutras_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            if(chkTodos.Checked)
            {
                foreach(ListViewItem item in lvDados.Items)
                {
                    item.Checked = true;
                }
            }  else
            {
                foreach (ListViewItem item in lvDados.Items)
                {
                    item.Checked = false;
                }
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The detail form gets id 0 here; the edit path passes the id of an existing product
            // instead.
            frmProdutoBaseDetalhes form = new frmProdutoBaseDetalhes(0);
            form.ShowDialog();
        }
    }
}
