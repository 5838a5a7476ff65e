/*
 * Shows the stone offcut listings (Anuncio records) of the logged-in user's company in a ListView,
 * filtered in memory by origin, type and brand checkboxes and by a stone-name text box. Each of
 * those filter controls, the refresh button and every return from the detail dialog calls
 * atualizar. atualizar reloads from AnuncioDao, rebuilds the rows and then runs the button-state
 * step. Editing opens frmSobrasDetalhes modally with the selected record's id, and creating opens
 * it with id 0. Removal asks for confirmation, calls AnuncioDao.Remover and reloads only on
 * success.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;
using model;
using model.Filtro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmListaSobras : Form
    {
        #region ::Propriedades::

        /// <summary>
        /// Holds the filtered, sorted result of the last carregaDadosLista call; montaListView
        /// renders it, and each row's Tag refers to one of its elements.
        /// </summary>
        List<Anuncio> listaAnuncios;
        Control mainControl;
        private string ordenacao;

        #endregion

        #region ::Construtor::

        public frmListaSobras()
        {
            InitializeComponent();

            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        #endregion

        #region ::Eventos::
        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Escape character code (27) has the same numeric value as Keys.Escape, so the
            // cast comparison detects that key.
            if ((Keys)e.KeyChar == Keys.Escape)
                this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ::Métodos::
        private void controlaEstadoBotoes()
        {

        }

        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            // The picture is copied from one of the two template PictureBoxes, so the button's
            // look follows its Enabled state.
            botao.Image = habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        #endregion

        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            atualizar();
        }

        private void atualizar()
        {
            carregaDadosLista();
            montaListView(listaAnuncios);
            controlaEstadoBotoes();
        }

        private void carregaDadosLista()
        {
            // Only the company id is sent to the DAO; every other filter is applied client-side to
            // the full company list that comes back.
            AnuncioFiltro filtro = new AnuncioFiltro();
            filtro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;

            // Each group builds a whitelist, and a record must match all three. An unchecked group
            // leaves an empty list, and Contains on an empty list is false, so unchecking every
            // box of one group empties the result. Example: with Nacional, Granito and Dekton
            // checked, only national granite of brand Dekton appears.
            var origens = new List<string>();
            var tiposPedra = new List<string>();
            var marcas = new List<string>();
            if (chkNacional.Checked) origens.Add(Marmoraria.dao.Dominio.Dominio.Produto.OrigemPedra.Nacional);
            if (chkImportado.Checked) origens.Add(Marmoraria.dao.Dominio.Dominio.Produto.OrigemPedra.Importada);
            if (chkLamina.Checked) tiposPedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Lamina);
            if (chkMarmore.Checked) tiposPedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Marmore);
            if (chkGranito.Checked) tiposPedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Granito);
            if (chkQuartzo.Checked) tiposPedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Quartzo);
            if (chkPrime.Checked) tiposPedra.Add(Marmoraria.dao.Dominio.Dominio.Produto.TipoPedra.Prime);
            if (chkDekton.Checked) marcas.Add(Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Dekton);
            if (chkSilestone.Checked) marcas.Add(Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Silestone);
            if (chkOutras.Checked) marcas.Add(Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Generica);

            // The name test is a case-insensitive substring match. An empty txtPedra matches every
            // record because IndexOf("") returns 0, and a null product name is treated as "". A
            // record with no brand is counted as Generica, so it shows only while chkOutras is
            // checked.
            listaAnuncios = AnuncioDao.Listar(filtro)
                .Where(o => (o.s_produto_base ?? "").IndexOf(txtPedra.Text, StringComparison.OrdinalIgnoreCase) >= 0
                    && origens.Contains(o.s_produto_base_origem)
                    && tiposPedra.Contains(o.s_produto_base_tipo_pedra)
                    && marcas.Contains(string.IsNullOrEmpty(o.s_produto_base_marca) ? Marmoraria.dao.Dominio.Dominio.Produto.MarcaPedra.Generica : o.s_produto_base_marca))
                .OrderBy(o => o.s_produto_base).ToList();
        }


        private void montaListView(List<Anuncio> listaDados)
        {
            lvDados.Items.Clear();
            // BeginUpdate/EndUpdate suspend repainting while the rows are added.
            lvDados.BeginUpdate();
            if (listaDados != null)
            {
                foreach (Anuncio item in listaDados)
                {
                    // The first column holds only a space and the values start at the first
                    // subitem, so the SubItems.Add order below must match the column order.
                    ListViewItem newItem = new ListViewItem();

                    newItem.Text = " ";
                    newItem.SubItems.Add(item.s_produto_base);
                    newItem.SubItems.Add(item.s_produto_base_origem_descricao);
                    newItem.SubItems.Add(item.s_produto_base_tipo_pedra);

                    // A missing brand is shown as a single space.
                    if (!string.IsNullOrEmpty(item.s_produto_base_marca))
                        newItem.SubItems.Add(item.s_produto_base_marca);
                    else
                        newItem.SubItems.Add(" ");

                    newItem.SubItems.Add(item.d_data_criacao.ToString("dd/MM/yyyy"));
                    // Shows height by length, e.g. 60 and 120 give "60 x 120", in the current
                    // culture's number format.
                    newItem.SubItems.Add(item.n_altura.ToString() + " x " + item.n_comprimento.ToString());
                    // "N2" gives two decimals with group separators, e.g. 1234.5 becomes
                    // "1,234.50" or "1.234,50" depending on culture.
                    newItem.SubItems.Add(item.n_preco.ToString("N2"));
                    // The channel column depends on b_pritatec, and the status column is filled
                    // only when that flag is set.
                    if (item.b_pritatec)
                        newItem.SubItems.Add("PritaTec");
                    else
                        newItem.SubItems.Add("Somente interno");

                    if (item.b_pritatec)
                        newItem.SubItems.Add(item.s_pritatec_status_descricao);
                    else
                        newItem.SubItems.Add(" ");

                    // editar and Remover read the record back from Tag.
                    newItem.Tag = item;
                    lvDados.Items.Add(newItem);
                }
            }
            lvDados.EndUpdate();

            // Selecting the first row lets edit and remove work right after a refresh without a
            // click.
            if (listaDados != null)
                if (listaDados.Count > 0)
                    lvDados.Items[0].Selected = true;

            // Striping runs after the rows exist, because it colours the items that are already in
            // the list.
            Utils.zebrarListView(lvDados);
        }


        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tells the MDI parent which child closed by passing this form's Tag; the casts need
            // the parent to be frmPrincipal and Tag to be a string.
            if (this.MdiParent != null)
                 ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // Reloads after the modal dialog closes, whether or not anything was saved, so changes
            // made in it appear.
            editar();
            atualizar();
        }

        private void editar()
        {
            // Does nothing when no row is selected.
            if (lvDados.SelectedItems.Count > 0)
            {
                Anuncio obj = (Anuncio)lvDados.SelectedItems[0].Tag;
                frmSobrasDetalhes frm = new frmSobrasDetalhes(obj.id);
                frm.ShowDialog();
            }
        }

        private void excluir()
        {

            if (lvDados.SelectedItems.Count > 0)
            {
                if (Utils.showQuestion("Deseja apagar o registro selecionado?"))
                {
                    var obj = (Anuncio)lvDados.SelectedItems[0].Tag;
                }
            }
        }

        private void Remover()
        {
            // Because of short-circuit evaluation, the confirmation is shown only when a row is
            // selected.
            if (lvDados.SelectedItems.Count > 0 && Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
            {

                Anuncio obj = (Anuncio)lvDados.SelectedItems[0].Tag;

                ApiResponse response = AnuncioDao.Remover(obj.id);

                // On failure the first error message is shown; FirstOrDefault yields null if the
                // error list is empty.
                if (response.Success)
                {
                    atualizar();
                }
                else
                    Utils.showError(response.ErrorList.FirstOrDefault());
            }
        }


        private void setEditMode()
        {
            // Each mode takes its colour from a sample panel (pnlEdit, pnlView, pnlInsert).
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

        private ListViewItem lastSelectedItem;
        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            editar();
            atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
                // Id 0 opens the detail form for a new record, after which the list is reloaded.
                frmSobrasDetalhes frm = new frmSobrasDetalhes(0);
                frm.ShowDialog();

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
            // Sets the checkbox of every current row. Rows are rebuilt with new items on each
            // atualizar, so these checks do not survive a refresh.
            if (chkTodos.Checked)
            {
                foreach (var item in lvDados.Items)
                {
                    ((ListViewItem)item).Checked = true;
                }
            }
            else
            {
                foreach (var item in lvDados.Items)
                {
                    ((ListViewItem)item).Checked = false;
                }
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Same flow as btnOK: opens an empty detail form with id 0, then reloads the list.
            frmSobrasDetalhes frm = new frmSobrasDetalhes(0);
            frm.ShowDialog();

            atualizar();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            Remover();
        }
    }
}
