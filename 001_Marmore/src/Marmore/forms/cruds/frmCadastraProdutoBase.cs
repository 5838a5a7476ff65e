/*
 * Shows the stone products available to the logged-in user's company and lets the user tick the
 * ones to take on for the store. Every change to a filter control runs atualizar, which builds a
 * filter from the form's controls, queries ProdutoDao, clears "mark all" and rebuilds the list.
 * Each row's Tag carries its ProdutoBase, so later actions read products straight from the rows
 * instead of from the stored list. Confirming opens frmProdutoBaseEmprsa modally with the ticked
 * products and refreshes the list afterwards. A nested TabControl subclass keeps the tab page
 * filling the control outside the designer.
 */
using Marmoraria.dao.Dominio;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraProdutoBase : Form
    {
        /// <summary>
        /// Result of the last query, replaced on every carregaDadosLista call; rows are built from
        /// it.
        /// </summary>
        List<ProdutoBase> listaProdutos;
        /// <summary>
        /// setEditMode and setInsertMode call Focus on this control, so it must refer to a control
        /// before either of them runs.
        /// </summary>
        private Control mainControl;
        private string ordenacao;
        private ListViewItem lastSelectedItem;

        public frmCadastraProdutoBase()
        {
            InitializeComponent();

            // Opens the form on the list-and-query page, the only page the tab control holds.
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; because KeyPreview is on, the form gets it even when a child
            // control has focus.
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void controlaEstadoBotoes()
        {
        }

        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            // The hidden "Enabled"/"Disabled" picture boxes are only image sources; the visible
            // button takes its picture from one of them.
            botao.Enabled = habilitado;
            botao.Image = habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            this.atualizar();
        }

        /// <summary>
        /// Order matters: load first, then clear "mark all" (its handler unchecks the rows still
        /// shown), then rebuild the rows from the new result.
        /// </summary>
        private void atualizar()
        {
            carregaDadosLista();
            chkTodos.Checked = false;
            montaListView(listaProdutos);
            controlaEstadoBotoes();
        }

        private void carregaDadosLista()
        {
            // A ticked box adds its value to the matching list; an unticked box adds nothing, so
            // with every origin box unticked the origin list is sent empty.
            var produtoFiltro = new Marmoraria.dao.Filtro.ProdutoBaseDisponivelFiltro();

            // Limits the query to the logged-in user's company.
            produtoFiltro.id_empresa = Marmore.frmPrincipal.Global.usuarioLogado.id_empresa;

            produtoFiltro.l_s_origem = new List<String>();
            produtoFiltro.l_s_tipo_pedra = new List<String>();
            produtoFiltro.l_s_marca = new List<String>();

            // The name filter is set only when the box has text; otherwise s_descricao keeps its
            // default.
            if (!string.IsNullOrEmpty(txtPedra.Text))
            {
                produtoFiltro.s_descricao = txtPedra.Text;
            }

            if (chkNacional.Checked == true)
            {
                produtoFiltro.l_s_origem.Add(Marmoraria.dao.Dominio.Dominio.Produto.OrigemPedra.Nacional);
            }

            if (chkImportado.Checked == true)
            {
                produtoFiltro.l_s_origem.Add(Marmoraria.dao.Dominio.Dominio.Produto.OrigemPedra.Importada);
            }

            if (chkLamina.Checked == true)
            {
                produtoFiltro.l_s_tipo_pedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Lamina);
            }

            if (chkMarmore.Checked == true)
            {
                produtoFiltro.l_s_tipo_pedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Marmore);
            }

            if (chkQuartzo.Checked == true)
            {
                produtoFiltro.l_s_tipo_pedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Quartzo);
            }

            if (chkGranito.Checked == true)
            {
                produtoFiltro.l_s_tipo_pedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Granito);
            }

            if (chkPrime.Checked == true)
            {
                produtoFiltro.l_s_tipo_pedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Prime);
            }

            if (chkDekton.Checked == true)
            {
                produtoFiltro.l_s_marca.Add(Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Dekton);
            }

            if (chkSilestone.Checked == true)
            {
                produtoFiltro.l_s_marca.Add(Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Silestone);
            }

            if (chkOutras.Checked == true)
            {
                produtoFiltro.l_s_marca.Add(Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Generica);
            }


            // Runs on every keystroke and box change, because each filter handler calls atualizar.
            this.listaProdutos = ProdutoDao.ListaProdutosDisponiveis(produtoFiltro);
        }

        private void montaListView(List<ProdutoBase> listaDados)
        {
            // Clears the rows before BeginUpdate; a null list leaves the view empty.
            this.lvDados.Items.Clear();
            this.lvDados.BeginUpdate();
            if (listaDados != null)
            {
                foreach (ProdutoBase dado in listaDados)
                {
                    ListViewItem itm = new ListViewItem();
                    // The first column has a blank caption and holds the row's checkbox; sub-items
                    // follow the column order Pedra, Origem, Tipo, Marca, Data de Cadastro.
                    itm.Text = " ";
                    // A nickname is appended in parentheses, e.g. "Branco" with nickname "BR"
                    // shows as "Branco (BR)".
                    if (String.IsNullOrEmpty(dado.s_apelido))
                        itm.SubItems.Add(dado.s_descricao);
                    else
                        itm.SubItems.Add(dado.s_descricao + " (" + dado.s_apelido + ")");
                    itm.SubItems.Add(dado.s_origem_descricao);
                    itm.SubItems.Add(dado.s_tipo_pedra);
                    itm.SubItems.Add(dado.s_marca);
                    itm.SubItems.Add(dado.d_data_cadastro.ToString("dd/MM/yyyy"));
                    // The product is stored in Tag so selection, edit and confirm can recover it
                    // from the row.
                    itm.Tag = dado;
                    this.lvDados.Items.Add(itm);
                }
            }
            this.lvDados.EndUpdate();
            if (listaDados != null && listaDados.Count > 0)
            {
                // Selects the first row so edit has a target without a click.
                lvDados.Items[0].Selected = true;
            }

            helpers.Utils.zebrarListView(lvDados);
        }

        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tells the MDI parent which child closed, passing this form's Tag as a string key; a
            // form without an MDI parent skips this.
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            this.editar();
            this.atualizar();
        }

        private void editar()
        {
            // Only the first selected row is edited, wrapped in a one-item list.
            if (this.lvDados.SelectedItems.Count > 0)
            {
                var form = new frmProdutoBaseEmprsa(new List<ProdutoBase> { (ProdutoBase)this.lvDados.SelectedItems[0].Tag });
                form.ShowDialog();
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.lvDados.SelectedItems.Count > 0 && helpers.Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
            {
                var returnData = PedidoDao.RemoverPedido(((Pedido)this.lvDados.SelectedItems[0].Tag).id);
                if (returnData.Success)
                {
                    this.atualizar();
                }
                else
                {
                    helpers.Utils.showError(returnData.ErrorList.FirstOrDefault());
                }
            }
        }

        private void setEditMode()
        {
            // Status panel colours are copied from the hidden swatch panels pnlEdit, pnlView and
            // pnlInsert.
            pnlStatus.BackColor = pnlEdit.BackColor;
            this.lblStatus.Text = "Editando";
            this.mainControl.Focus();
        }

        private void setViewMode()
        {
            pnlStatus.BackColor = pnlView.BackColor;
            this.lblStatus.Text = "Visualizando";
        }

        private void setInsertMode()
        {
            pnlStatus.BackColor = pnlInsert.BackColor;
            this.lblStatus.Text = "Inserindo";
            this.mainControl.Focus();
        }

        private void AtualizarTotalMarcados()
        {
            // E.g. three ticked rows give "(3)"; runs on every ItemChecked event.
            long totalMarcado = 0;

            if (lvDados.CheckedItems != null)
            {
                totalMarcado = lvDados.CheckedItems.Count;
            }

            lblMarcados.Text = "(" + totalMarcado + ")";
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This local list holds only the ticked rows; the field of the same name keeps the
            // full query result.
            List<ProdutoBase> listaProdutos = new List<ProdutoBase>();

            foreach (ListViewItem item in lvDados.Items)
            {
                if (item.Checked == true)
                {
                    listaProdutos.Add((ProdutoBase)item.Tag);
                }
            }

            if (listaProdutos.Count > 0)
            {
                // Shown modally, so the list refreshes only after the dialog closes.
                var form = new frmProdutoBaseEmprsa(listaProdutos);
                form.ShowDialog();

                this.atualizar();

            }
            else
            {
                // Nothing ticked: warns and opens no dialog.
                MessageBox.Show("Não foi escolhido nenhuma pedra. Marque as que deseja ter para sua loja e clique em Confirmar", "Produtos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        //EVENTOS FILTRO
        private void chkImportado_CheckedChanged(object sender, EventArgs e)
        {
            // Every filter handler below just re-queries with the current state of all filters.
            this.atualizar();
        }

        private void chkNacional_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void txtPedra_TextChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkNacional_CheckedChanged_1(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkImportado_CheckedChanged_1(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkLamina_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkMarmore_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkGranito_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkQuartzo_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkPrime_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkDekton_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkSilestone_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkOutras_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Setting each item's Checked raises ItemChecked per row, so the counter label follows
            // along.
            if (chkTodos.Checked == true)
            {
                foreach (ListViewItem item in lvDados.Items)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (ListViewItem item in lvDados.Items)
                {
                    item.Checked = false;
                }
            }
        }

        private void lvDados_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.AtualizarTotalMarcados();
        }

        private void btNaoAchei_Click(object sender, EventArgs e)
        {
            // Builds a message with the logged-in user's name and company, ending with a prompt
            // for the missing stone's name.
            string msg = "Ola, sou o(a) '" + frmPrincipal.Global.usuarioLogado.s_nome + "' da '" + frmPrincipal.Global.usuarioLogado.s_empresa + "' e não encontrei a Pedra: ";

            // The message is URL-encoded so spaces, quotes and accents survive as the text query
            // parameter.
            var url = "https://wa.me/5500000000000?text=" + HttpUtility.UrlEncode(msg);

            // Process.Start with a URL hands it to the system's default handler.
            System.Diagnostics.Process.Start(url);
        }

        public class CustomTabControl : TabControl
        {
            /// <summary>
            /// Win32 tab-control message through which the control computes its display area from
            /// the tab-strip size.
            /// </summary>
            private const int TCM_ADJUSTRECT = 0x1328;

            protected override void WndProc(ref Message m)
            {
                // Answering the message without base processing leaves the rectangle unadjusted,
                // so the page covers the tab headers; in the designer the base handling still runs
                // and the tabs stay reachable.
                if (m.Msg == TCM_ADJUSTRECT && !this.DesignMode)
                {
                    m.Result = (IntPtr)1;
                    return;
                }
                base.WndProc(ref m);
            }
        }
    }
}
