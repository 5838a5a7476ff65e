/*
 * Maintains the company's catalogue of stone, accessory and finishing products in a two-tab form:
 * a list tab narrowed by type and use check boxes and a name text box, and a details tab for
 * inserting and editing. On load, the logged-in user's saved check box states are restored from
 * the global user settings, then the list is fetched through ProdutoCargaDao with those filters
 * and rendered, and the combos and buttons are set up. The text of lblStatus ("Inserindo",
 * "Editando", "Visualizando") is shared state that btnOK_Click reads to choose between creating
 * and saving, so every entry path sets the mode before OK is pressed. After each successful save
 * or removal the list is fetched again rather than patched locally.
 */
using Guna.UI2.WinForms;
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraProdutoCarga : Form
    {
        /// <summary>
        /// Products from the last DAO fetch; they drive the list view, and Editar and Remover are
        /// enabled only when this list is non-empty.
        /// </summary>
        List<ProdutoCarga> listaProdutos;
        /// <summary>
        /// Receives the same list reference as listaProdutos in carregaDadosLista; the timer shows
        /// it when the name filter is blank.
        /// </summary>
        List<ProdutoCarga> listaProdutosBase;
        /// <summary>
        /// Control that setEditMode and setInsertMode focus; every path sets it to txtDescricao.
        /// </summary>
        Control mainControl;
        /// <summary>
        /// Product being edited (the object from the list item's Tag), or the new instance
        /// btnOK_Click creates in insert mode; replaced with the DAO's returned data after a
        /// successful save.
        /// </summary>
        ProdutoCarga produtoOriginal;

        /// <summary>
        /// Type key ("P", "A" or "C") that setaPadroes preselects in cmbTipo; the parameterless
        /// constructor uses "P".
        /// </summary>
        String s_tipo_padrao;

        public frmCadastraProdutoCarga()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            this.mainControl = this.txtDescricao;

            this.s_tipo_padrao = "P";
        }

        /// <summary>
        /// Lets the caller preset the product type; a null or empty value leaves cmbTipo's
        /// selection untouched, because setaPadroes skips it.
        /// </summary>
        public frmCadastraProdutoCarga(string s_tipo_padrao)
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            this.mainControl = this.txtDescricao;

            this.s_tipo_padrao = s_tipo_padrao;
        }

        /// <summary>
        /// ESC on the details tab goes through btnCancelar_Click, so the user still confirms
        /// discarding edits; on the list tab it closes the form.
        /// </summary>
        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27) // ESC
            {
                if (tbctrlDados.SelectedTab == tbpgDetalhes)
                {
                    btnCancelar_Click(this.btnCancelar, new EventArgs());
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keys are the codes stored in s_tipo and the values are what the user sees; a
        /// BindingSource over the dictionary exposes KeyValuePair items, which is why DisplayMember
        /// is "Value" and ValueMember is "Key".
        /// </summary>
        private void carregaComboTipo()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            dictionary.Add("C", "Acabamento");
            dictionary.Add("A", "Acessório");
            dictionary.Add("P", "Pedra");

            BindingSource bindingSource = new BindingSource(dictionary, null);
            cmbTipo.DataSource = bindingSource;
            this.cmbTipo.DisplayMember = "Value";
            this.cmbTipo.ValueMember = "Key";
        }

        /// <summary>
        /// Same binding scheme as carregaComboTipo, with the use codes stored in s_uso.
        /// </summary>
        private void carregaComboUso()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            dictionary.Add("F", "Fornecedor");
            dictionary.Add("M", "Marmoraria");

            BindingSource bindingSource = new BindingSource(dictionary, null);
            cmbUso.DataSource = bindingSource;
            this.cmbUso.DisplayMember = "Value";
            this.cmbUso.ValueMember = "Key";
        }

        /// <summary>
        /// Reads listaProdutos, so it must run after carregaDadosLista has filled it.
        /// </summary>
        private void controlaEstadoBotoes()
        {
            this.habilitaDesabilitaBotao(this.btnEditar, this.btnEditarEnabled, this.btnEditarDisabled, this.listaProdutos.Count > 0);
            this.habilitaDesabilitaBotao(this.btnRemover, this.btnRemoverEnabled, this.btnRemoverDisabled, this.listaProdutos.Count > 0);
        }

        /// <summary>
        /// Swaps in the image of one of two picture boxes on the form, so the button looks greyed
        /// out when disabled.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = (habilitado) ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        /// <summary>
        /// Setting SelectedValue can only match an item once cmbTipo has its data source, which is
        /// why Load calls this after carregaComboTipo.
        /// </summary>
        private void setaPadroes()
        {
            if (!String.IsNullOrEmpty(this.s_tipo_padrao))
            {
                this.cmbTipo.SelectedValue = this.s_tipo_padrao;
            }
        }

        /// <summary>
        /// Order matters: check boxes are restored before the first fetch so it uses the saved
        /// filters, and the combos are bound before setaPadroes selects a type.
        /// </summary>
        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            this.carregarConfiguracoes_checkBox();
            this.carregaDadosLista();
            this.montaListView(this.listaProdutos);
            this.carregaComboTipo();
            this.carregaComboUso();
            this.controlaEstadoBotoes();
            this.setViewMode();
            this.setaPadroes();
        }

        /// <summary>
        /// Resets the combos by display text; "Pedra" and "Marmoraria" are the entries for keys "P"
        /// and "M".
        /// </summary>
        private void limparCampos()
        {
            this.txtDescricao.Text = string.Empty;
            this.txtPrecoCusto.Text = string.Empty;
            this.txtPrecoVenda.Text = string.Empty;
            this.cmbTipo.Text = "Pedra"; 
            this.cmbUso.Text = "Marmoraria"; 
        }

        /// <summary>
        /// Builds the query filter from the check boxes; an unchecked box adds nothing. For
        /// example, with only Pedra and Fornecedor checked, l_s_tipos is ["P"] and l_s_usos is
        /// ["F"]. Only active products of the logged-in user's company are requested.
        /// </summary>
        private void carregaDadosLista()
        {
            var f = new Marmoraria.dao.Filtro.ProdutoFiltro();

            f.l_s_tipos = new List<string>();
            f.l_s_usos = new List<string>();

            if (this.chkPedra.Checked == true)
            {
                f.l_s_tipos.Add("P");
            }
            if (this.chkAcessorio.Checked == true)
            {
                f.l_s_tipos.Add("A");
            }
            if (this.chkAcabamento.Checked == true)
            {
                f.l_s_tipos.Add("C");
            }

            if (this.chkFornecedor.Checked == true)
            {
                f.l_s_usos.Add("F");
            }

            if (this.chkMarmoraria.Checked == true)
            {
                f.l_s_usos.Add("M");
            }

            f.id_empresa = Marmore.frmPrincipal.Global.usuarioLogado.id_empresa;
            f.b_ativo = true;

            this.listaProdutos = ProdutoCargaDao.ListaProdutos(f);
            this.listaProdutosBase = this.listaProdutos;
        }

        /// <summary>
        /// Stores the Acabamento, Acessório and Pedra check states as screen-filter settings keyed
        /// by this form's Name and each check box's Name, with values "True" or "False" from
        /// bool.ToString.
        /// </summary>
        private void salvarConfiguracoes_checkBox()
        {
            var configuracoes = new List<UsuarioConfiguracao>();
            UsuarioConfiguracao configuracao = new UsuarioConfiguracao();
            configuracao.id_usuario = Marmore.frmPrincipal.Global.usuarioLogado.id;
            configuracao.s_tela = this.Name;
            configuracao.s_filtro = this.chkAcabamento.Name;
            configuracao.s_valor = this.chkAcabamento.Checked.ToString();
            configuracao.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;

            configuracoes.Add(configuracao);

            configuracao = new UsuarioConfiguracao();
            configuracao.id_usuario = Marmore.frmPrincipal.Global.usuarioLogado.id;
            configuracao.s_tela = this.Name;
            configuracao.s_valor = this.chkAcessorio.Checked.ToString();
            configuracao.s_filtro = this.chkAcessorio.Name;
            configuracao.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;

            configuracoes.Add(configuracao);

            configuracao = new UsuarioConfiguracao();
            configuracao.id_usuario = Marmore.frmPrincipal.Global.usuarioLogado.id;
            configuracao.s_tela = this.Name;
            configuracao.s_filtro = this.chkPedra.Name;
            configuracao.s_valor = this.chkPedra.Checked.ToString();
            configuracao.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;

            configuracoes.Add(configuracao);

            var atualizacao = new model.Customizado.UsuarioConfiguracaoAtualizar();
            atualizacao.configuracoes = configuracoes;
            atualizacao.id_usuario = Marmore.frmPrincipal.Global.usuarioLogado.id;
            atualizacao.s_tela = this.Name;
            atualizacao.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;

            // Removes every cached setting for this screen before appending the three new ones, so
            // repeated saves replace entries instead of duplicating them; a null cache is treated
            // as empty.
            Marmore.frmPrincipal.Global.usuarioLogado.configuracoes = (Marmore.frmPrincipal.Global.usuarioLogado.configuracoes ?? new List<UsuarioConfiguracao>()).Where(w => w.s_tela != this.Name).Concat(configuracoes).ToList();
            UsuarioDao.AtualizarConfiguracao(atualizacao);
        }

        /// <summary>
        /// Does nothing when the user has no cached settings; a check box with no matching entry
        /// keeps its designer state.
        /// </summary>
        private void carregarConfiguracoes_checkBox()
        {
            if (Marmore.frmPrincipal.Global.usuarioLogado.configuracoes == null)
            {
                return;
            }

            // Matches on user id, screen name and check box name; if several match, the first one
            // wins.
            var configuracao = Marmore.frmPrincipal.Global.usuarioLogado.configuracoes
                .Where(w => w.id_usuario == Marmore.frmPrincipal.Global.usuarioLogado.id && w.s_tela == this.Name && w.s_filtro == this.chkAcabamento.Name)
                .FirstOrDefault();

            if (configuracao != null)
            {
                // Compared against "True", the form bool.ToString writes; any other stored value
                // unchecks the box.
                if (configuracao.s_valor == "True")
                {
                    this.chkAcabamento.Checked = true;
                }
                else
                {
                    this.chkAcabamento.Checked = false;
                }

            }

            configuracao = Marmore.frmPrincipal.Global.usuarioLogado.configuracoes
                .Where(w => w.id_usuario == Marmore.frmPrincipal.Global.usuarioLogado.id && w.s_tela == this.Name && w.s_filtro == this.chkAcessorio.Name)
                .FirstOrDefault();

            if (configuracao != null)
            {
                if (configuracao.s_valor == "True")
                {
                    this.chkAcessorio.Checked = true;
                }
                else
                {
                    this.chkAcessorio.Checked = false;
                }

            }

            configuracao = Marmore.frmPrincipal.Global.usuarioLogado.configuracoes
                .Where(w => w.id_usuario == Marmore.frmPrincipal.Global.usuarioLogado.id && w.s_tela == this.Name && w.s_filtro == this.chkPedra.Name)
                .FirstOrDefault();

            if (configuracao != null)
            {
                if (configuracao.s_valor == "True")
                {
                    this.chkPedra.Checked = true;
                }
                else
                {
                    this.chkPedra.Checked = false;
                }

            }

        }

        /// <summary>
        /// Rebuilds the list view from scratch; each item's Tag holds its ProdutoCarga so editar
        /// and btnRemover_Click can read the product back.
        /// </summary>
        private void montaListView(List<ProdutoCarga> listaDados)
        {
            this.lvDados.Items.Clear();

            // BeginUpdate and EndUpdate batch the additions so the control repaints once.
            this.lvDados.BeginUpdate();

            if (listaDados != null)
            {
                foreach (ProdutoCarga produto in listaDados)
                {
                    var listViewItem = new System.Windows.Forms.ListViewItem();
                    listViewItem.Text = produto.id.ToString();
                    listViewItem.SubItems.Add(produto.s_descricao);
                    listViewItem.SubItems.Add(produto.s_tipo_descricao);
                    // N2 follows the current culture, e.g. 1234.5 under pt-BR becomes "R$
                    // 1.234,50".
                    listViewItem.SubItems.Add("R$ " + produto.n_preco_custo.ToString("N2"));
                    listViewItem.SubItems.Add("R$ " + produto.n_preco_venda.ToString("N2"));
                    listViewItem.SubItems.Add(produto.s_uso_descricao);
                    listViewItem.Tag = produto;

                    this.lvDados.Items.Add(listViewItem);
                }
            }

            this.lvDados.EndUpdate();

            // Preselects the first row so Editar and Remover act on it without a click.
            if (listaDados != null && listaDados.Count > 0)
            {
                this.lvDados.Items[0].Selected = true;
            }

            Utils.zebrarListView(this.lvDados);
        }

        /// <summary>
        /// Tells the MDI parent which child closed, identified by the string in Tag.
        /// </summary>
        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
            {
                ((Marmore.frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
            }
        }

        /// <summary>
        /// Disables itself first so each key-press burst runs the filter once. A blank filter shows
        /// the full fetched list; otherwise it matches descriptions case-insensitively by
        /// upper-casing both sides, e.g. "gran" matches "Granito Preto".
        /// </summary>
        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
            this.tmrConsultaDados.Enabled = false;
            List<ProdutoCarga> listaDadosFiltrada;

            // Text made only of spaces counts as blank because of Trim.
            if (this.txtFiltroNome.Text.Trim() == "")
            {
                listaDadosFiltrada = this.listaProdutosBase;
            }
            else
            {
                listaDadosFiltrada = this
                    .listaProdutos
                    .Where(q => q.s_descricao.ToUpper().Contains(this.txtFiltroNome.Text.ToUpper()))
                    .ToList();
            }

            this.montaListView(listaDadosFiltrada);
        }

        /// <summary>
        /// Sets the preset type to "A" and opens the details tab in insert mode; s_tipo_padrao
        /// keeps "A" afterwards.
        /// </summary>
        private void ChamarNovoAcessorio()
        {
            this.mainControl = this.txtDescricao;
            this.s_tipo_padrao = "A";
            this.setaPadroes();
            this.setInsertMode();
            this.tbctrlDados.SelectedTab = this.tbpgDetalhes;
        }

        /// <summary>
        /// Opens insert mode without resetting fields; they hold whatever limparCampos or the last
        /// edit left.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            this.tbctrlDados.SelectedTab = this.tbpgDetalhes;
            this.setInsertMode();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // In insert mode a fresh product is built; in edit mode the object from the list
            // item's Tag is changed in place.
            if (lblStatus.Text == "Inserindo")
            {
                this.produtoOriginal = new ProdutoCarga();
            }

            this.produtoOriginal.s_descricao = this.txtDescricao.Text;
            // SelectedValue yields the dictionary key, e.g. "P" for Pedra.
            this.produtoOriginal.s_tipo = this.cmbTipo.SelectedValue.ToString();
            this.produtoOriginal.s_uso = this.cmbUso.SelectedValue.ToString();

            // Empty text leaves the price as it was; text decimal.Parse rejects is ignored by the
            // empty catch, also keeping the previous value.
            if (!String.IsNullOrEmpty(this.txtPrecoCusto.Text))
            {
                try
                {
                    // Parses with the current culture, so text formatted by editar or the Leave
                    // handlers parses back, e.g. "1.234,50" under pt-BR gives 1234.50.
                    this.produtoOriginal.n_preco_custo = decimal.Parse(this.txtPrecoCusto.Text);
                }
                catch (Exception ex) { }
            }

            if (!String.IsNullOrEmpty(this.txtPrecoVenda.Text))
            {
                try
                {
                    this.produtoOriginal.n_preco_venda = decimal.Parse(this.txtPrecoVenda.Text);
                }
                catch (Exception ex) { }
            }

            ApiResponse apiReponse;

            // Only "Editando" calls SalvarProduto; every other status, including "Visualizando",
            // calls NovoProduto.
            if (lblStatus.Text == "Editando")
            {
                this.produtoOriginal.id = this.produtoOriginal.id;
                apiReponse = ProdutoCargaDao.SalvarProduto(this.produtoOriginal);
            }
            else
            {
                apiReponse = ProdutoCargaDao.NovoProduto(this.produtoOriginal);
            }

            // On failure, shows the first error and stays on the details tab with the typed values
            // intact.
            if (!apiReponse.Success)
            {
                Utils.showError(apiReponse.ErrorList.FirstOrDefault());
                return;
            }

            // On success, returns to the list, refetches so the list reflects the server, and
            // clears the fields for the next insert.
            this.tbctrlDados.SelectedTab = this.tbpgListaConsulta;

            this.produtoOriginal = (ProdutoCarga)apiReponse.data;
            this.carregaDadosLista();
            this.montaListView(this.listaProdutos);
            this.setViewMode();
            this.limparCampos();
            this.controlaEstadoBotoes();
        }

        /// <summary>
        /// Only a confirmed cancel leaves the details tab; the fields are not cleared.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Utils.showQuestion("Cancelar as alterações no registro?"))
            {
                this.tbctrlDados.SelectedTab = this.tbpgListaConsulta;
                this.setViewMode();
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            this.editar();
        }

        /// <summary>
        /// Needs a selected row; fills the fields from its product, with prices in N2 format so
        /// btnOK_Click can parse them back.
        /// </summary>
        private void editar()
        {
            if (this.lvDados.SelectedItems.Count > 0)
            {
                ProdutoCarga produto = (ProdutoCarga)this.lvDados.SelectedItems[0].Tag;

                this.produtoOriginal = produto;
                this.txtDescricao.Text = produto.s_descricao;
                this.cmbTipo.SelectedValue = produto.s_tipo;
                this.cmbUso.SelectedValue = produto.s_uso;
                this.txtPrecoCusto.Text = produto.n_preco_custo.ToString("N2");
                this.txtPrecoVenda.Text = produto.n_preco_venda.ToString("N2");

                this.tbctrlDados.SelectedTab = this.tbpgDetalhes;
                this.setEditMode();
            }
        }

        /// <summary>
        /// Removes only after selection and confirmation, by product id, then refetches; on failure
        /// the list is left as it is.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (this.lvDados.SelectedItems.Count > 0 && Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
            {
                ProdutoCarga produto = (ProdutoCarga)this.lvDados.SelectedItems[0].Tag;

                var response = ProdutoCargaDao.RemoveProduto(produto.id);

                if (response.Success)
                {
                    this.carregaDadosLista();
                    this.montaListView(this.listaProdutos);
                    this.controlaEstadoBotoes();
                }
                else
                {
                    Utils.showError(response.ErrorList.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// The panel colour is copied from a panel on the form; the label text is what btnOK_Click
        /// compares.
        /// </summary>
        private void setEditMode()
        {
            this.pnlStatus.BackColor = this.pnlEdit.BackColor;
            this.lblStatus.Text = "Editando";
            this.mainControl.Focus();
        }

        /// <summary>
        /// Any status other than "Editando" makes btnOK_Click insert.
        /// </summary>
        private void setViewMode()
        {
            this.pnlStatus.BackColor = this.pnlView.BackColor;
            this.lblStatus.Text = "Visualizando";
        }

        private void setInsertMode()
        {
            this.pnlStatus.BackColor = this.pnlInsert.BackColor;
            this.lblStatus.Text = "Inserindo";
            this.mainControl.Focus();
        }

        /// <summary>
        /// Turning the timer off and on restarts its interval, so filtering runs only after typing
        /// pauses for that interval.
        /// </summary>
        private void txtFiltroNome_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.tmrConsultaDados.Enabled = false;
            this.tmrConsultaDados.Enabled = true;
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            this.editar();
        }

        /// <summary>
        /// Clears the name filter, refetches with the current check boxes, rebinds the combos and
        /// returns to view mode.
        /// </summary>
        private void Atualizar()
        {
            this.txtFiltroNome.Text = "";
            this.carregaDadosLista();
            this.montaListView(this.listaProdutos);
            this.carregaComboTipo();
            this.carregaComboUso();
            this.controlaEstadoBotoes();
            this.setViewMode();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.Atualizar();
        }

        /// <summary>
        /// Answers messages with code 0x1328 outside design mode with result 1 instead of passing
        /// them on; all other messages get the default TabControl handling.
        /// </summary>
        public class CustomTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x1328 && !DesignMode)
                {
                    m.Result = (IntPtr)1;
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
        }

        /// <summary>
        /// Same as ChamarNovoAcessorio, with preset type "C".
        /// </summary>
        private void ChamarNovoAcabamento()
        {
            this.mainControl = this.txtDescricao;
            this.s_tipo_padrao = "C";
            this.setaPadroes();
            this.setInsertMode();
            this.tbctrlDados.SelectedTab = this.tbpgDetalhes;
        }
        /// <summary>
        /// Each type filter change refetches through Atualizar, which also clears the name filter.
        /// </summary>
        private void chkAcabamento_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void chkAcessorio_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void chkPedra_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void btnNovoAcessorio_Click(object sender, EventArgs e)
        {
            ChamarNovoAcessorio();
        }

        private void btnNovoAcabamento_Click(object sender, EventArgs e)
        {
            ChamarNovoAcabamento();
        }

        /// <summary>
        /// Reformats the price on leaving the box; text Convert.ToDecimal rejects, including an
        /// empty box, becomes a formatted zero.
        /// </summary>
        private void txtPrecoCusto_Leave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                try
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal((sender as TextBox).Text));
                }
                catch (Exception ex2)
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal("0"));
                }
            }
        }

        /// <summary>
        /// Same handling as txtPrecoCusto_Leave, for the sale price.
        /// </summary>
        private void txtPrecoVenda_Leave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                try
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal((sender as TextBox).Text));
                }
                catch (Exception ex2)
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal("0"));
                }
            }
        }

        /// <summary>
        /// Use filter changes refetch the same way as the type filters.
        /// </summary>
        private void chkMarmoraria_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void chkFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            Atualizar();
        }
    }
}
