/*
 * Keeps a company's active products in a WinForms form with two tabs: a filterable list and a
 * detail editor. On load, the type checkboxes are restored from the logged-in user's saved
 * settings, then products of the checked types are fetched through ProdutoDao and shown in the
 * list. Typing in the name box restarts a timer whose tick filters the loaded list in memory.
 * lblStatus holds the mode text ("Inserindo", "Editando", "Visualizando"), and btnOK reads it to
 * decide between NovoProduto and SalvarProduto. When the form closes, the checkbox states are
 * written back to the user's settings.
 */
using Guna.UI2.WinForms;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public class frmCadastraProduto : Form
    {
        /// <summary>
        /// Products returned by the last carregaDadosLista call; the edit and remove buttons are
        /// enabled from its count, not from the rows currently shown.
        /// </summary>
        List<Produto> listaProdutos;
        /// <summary>
        /// Holds the same list reference as listaProdutos after each load, and is shown again when
        /// the name filter is cleared.
        /// </summary>
        List<Produto> listaProdutosBase;
        /// <summary>
        /// Control that gets focus when insert or edit mode starts; both constructors set it to
        /// txtDescricao.
        /// </summary>
        Control mainControl;
        /// <summary>
        /// Product being edited, or the new product built in btnOK; after an edit it is the same
        /// object kept in the selected list item's Tag.
        /// </summary>
        Produto produtoOriginal;
        /// <summary>
        /// Type code ("P", "A" or "C") that setaPadroes selects in cmbTipo.
        /// </summary>
        string s_tipo_padrao;

        /// <summary>
        /// Default constructor; new products start as type "P".
        /// </summary>
        public frmCadastraProduto()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            mainControl = txtDescricao;
            s_tipo_padrao = "P";
        }
        /// <summary>
        /// Lets the caller pick the type code that cmbTipo starts on.
        /// </summary>
        public frmCadastraProduto(string s_tipo_padrao)
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            mainControl = txtDescricao;
            this.s_tipo_padrao = s_tipo_padrao;
        }

        #region Eventos do Form
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before child controls do. Escape (char 27)
        /// cancels through the confirmation prompt when the detail tab is open, and closes the form
        /// otherwise.
        /// </summary>
        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                if (tbctrlDados.SelectedTab == tbpgDetalhes)
                {
                    btnCancelar_Click(btnCancelar, new EventArgs());
                    return;
                }
                this.Close();
            }
        }
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Binding a BindingSource to the dictionary makes each item a KeyValuePair. DisplayMember
        /// "Value" shows the name, and ValueMember "Key" makes SelectedValue the one-letter code
        /// saved in Produto.s_tipo.
        /// </summary>
        private void carregaComboTipo()
        {
            Dictionary<string, string> dicionario = new Dictionary<string, string>();
            dicionario.Add("C", "Acabamento");
            dicionario.Add("A", "Acessório");
            dicionario.Add("P", "Pedra");

            System.Windows.Forms.BindingSource binding = new System.Windows.Forms.BindingSource(dicionario, null);
            cmbTipo.DataSource = binding;
            cmbTipo.DisplayMember = "Value";
            cmbTipo.ValueMember = "Key";
        }
        /// <summary>
        /// Edit and remove are usable only when the loaded list has at least one product.
        /// </summary>
        private void controlaEstadoBotoes()
        {
            habilitaDesabilitaBotao(btnEditar, btnEditarEnabled, btnEditarDisabled, (listaProdutos.Count > 0));
            habilitaDesabilitaBotao(btnRemover, btnRemoverEnabled, btnRemoverDisabled, (listaProdutos.Count > 0));

        }
        /// <summary>
        /// The enabled and disabled pictures are copied from hidden template PictureBoxes, so
        /// changing a button's look only needs a new template image.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = (habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image);
        }
        /// <summary>
        /// Has no effect unless cmbTipo already has its data source, so it must run after
        /// carregaComboTipo.
        /// </summary>
        private void setaPadroes()
        {
            if (!string.IsNullOrEmpty(s_tipo_padrao))
            {
                cmbTipo.SelectedValue = s_tipo_padrao;
            }

        }
        /// <summary>
        /// The saved checkbox states are applied first so the first load already uses the user's
        /// type filter. A checkbox whose saved value differs from its current state also raises
        /// CheckedChanged, which runs Atualizar during load. setaPadroes comes last because it
        /// needs the combo data loaded.
        /// </summary>
        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            carregarConfiguracoes_checkBox();
            carregaDadosLista();
            montaListView(listaProdutos);
            carregaComboTipo();
            controlaEstadoBotoes();
            setViewMode();
            setaPadroes();
        }
        /// <summary>
        /// Setting Text to "Pedra" selects the combo entry shown with that name, whose key is "P".
        /// </summary>
        private void limparCampos()
        {
            txtDescricao.Text = string.Empty;
            txtPrecoCusto.Text = string.Empty;
            txtPrecoVenda.Text = string.Empty;
            cmbTipo.Text = "Pedra";
        }
        /// <summary>
        /// Each checked box adds its type code to the filter, for example Pedra and Acabamento give
        /// ["P", "C"]. The company comes from the logged-in user, and only active products are
        /// requested.
        /// </summary>
        private void carregaDadosLista()
        {
            var filtro = new ProdutoFiltro();
            filtro.l_s_tipos = new List<string>();
            if (chkPedra.Checked)
            {
                filtro.l_s_tipos.Add("P");
            }
            if (chkAcessorio.Checked)
            {
                filtro.l_s_tipos.Add("A");
            }
            if (chkAcabamento.Checked)
            {
                filtro.l_s_tipos.Add("C");
            }
            filtro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            filtro.b_ativo = true;
            listaProdutos = ProdutoDao.ListaProdutos(filtro);
            listaProdutosBase = listaProdutos;
        }
        #endregion
        #region Comboboxes e Checkbox
        /// <summary>
        /// Builds one setting per checkbox, named after the form and the checkbox, with the value
        /// taken from bool.ToString ("True" or "False"). In the cached user settings, every entry
        /// for this form is replaced by these three before the update is sent through UsuarioDao.
        /// </summary>
        private void salvarConfiguracoes_checkBox()
        {
            List<UsuarioConfiguracao> l_menuUsuarioConfiguracao = new List<UsuarioConfiguracao>();

            UsuarioConfiguracao usuarioConfig = new UsuarioConfiguracao();
            usuarioConfig.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            usuarioConfig.s_tela = this.Name;
            usuarioConfig.s_filtro = chkAcabamento.Name;
            usuarioConfig.s_valor = chkAcabamento.Checked.ToString();
            usuarioConfig.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            l_menuUsuarioConfiguracao.Add(usuarioConfig);

            usuarioConfig = new UsuarioConfiguracao();
            usuarioConfig.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            usuarioConfig.s_tela = this.Name;
            usuarioConfig.s_valor = chkAcessorio.Checked.ToString();
            usuarioConfig.s_filtro = chkAcessorio.Name;
            usuarioConfig.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            l_menuUsuarioConfiguracao.Add(usuarioConfig);

            usuarioConfig = new UsuarioConfiguracao();
            usuarioConfig.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            usuarioConfig.s_tela = this.Name;
            usuarioConfig.s_filtro = chkPedra.Name;
            usuarioConfig.s_valor = chkPedra.Checked.ToString();
            usuarioConfig.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            l_menuUsuarioConfiguracao.Add(usuarioConfig);

            var configuracao = new UsuarioConfiguracaoAtualizar();
            configuracao.configuracoes = l_menuUsuarioConfiguracao;
            configuracao.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            configuracao.s_tela = this.Name;
            configuracao.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            frmPrincipal.Global.usuarioLogado.configuracoes = (frmPrincipal.Global.usuarioLogado.configuracoes ?? new List<UsuarioConfiguracao>()).Where(w => w.s_tela != this.Name).Concat(l_menuUsuarioConfiguracao).ToList();

            UsuarioDao.AtualizarConfiguracao(configuracao);
        }
        /// <summary>
        /// Each checkbox is set only when a matching entry exists for this user, form and checkbox
        /// name. Only the exact text "True" checks it, which matches what
        /// salvarConfiguracoes_checkBox writes; any other saved value clears it.
        /// </summary>
        private void carregarConfiguracoes_checkBox()
        {
            if (frmPrincipal.Global.usuarioLogado.configuracoes == null)
            {
                return;
            }
            var config = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id && w.s_tela == this.Name && w.s_filtro == chkAcabamento.Name).FirstOrDefault();
            if(config != null)
            {
                if(config.s_valor == "True")
                {
                    chkAcabamento.Checked = true;
                }
                else
                {
                    chkAcabamento.Checked = false;
                }
            }
            config = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id && w.s_tela == this.Name && w.s_filtro == chkAcessorio.Name).FirstOrDefault();
            if (config != null)
            {
                if (config.s_valor == "True")
                {
                    chkAcessorio.Checked = true;
                }
                else
                {
                    chkAcessorio.Checked = false;
                }
            }
            config = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id && w.s_tela == this.Name && w.s_filtro == chkPedra.Name).FirstOrDefault();
            if (config != null)
            {
                if (config.s_valor == "True")
                {
                    chkPedra.Checked = true;
                }
                else
                {
                    chkPedra.Checked = false;
                }
            }
        }
        #endregion

        #region ListView
        /// <summary>
        /// Each row keeps its Produto in Tag, which editar and btnRemover_Click read back. Prices
        /// are shown as "R$ " plus N2 in the current culture, so 1234.5 becomes "R$ 1,234.50" or
        /// "R$ 1.234,50". BeginUpdate and EndUpdate wrap the inserts to prevent a repaint per row.
        /// </summary>
        private void montaListView(List<Produto> listaDados)
        {
            lvDados.Items.Clear();
            lvDados.BeginUpdate();
            if (listaDados != null)
            {
                foreach (var dado in listaDados)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = dado.id.ToString();
                    item.SubItems.Add(dado.s_descricao);
                    item.SubItems.Add(dado.s_tipo_descricao);
                    item.SubItems.Add("R$ " + dado.n_preco_custo.ToString("N2"));
                    item.SubItems.Add("R$ " + dado.n_preco_venda.ToString("N2"));
                    item.Tag = dado;
                    lvDados.Items.Add(item);
                }
            }
            lvDados.EndUpdate();

            // Selecting the first row lets edit and remove work right away without a click.
            if (listaDados.Count > 0)
            {
                lvDados.Items[0].Selected = true;
            }

            Utils.zebrarListView(lvDados);
        }
        #endregion
        /// <summary>
        /// Saves the filter checkboxes on every close. Under an MDI parent, the form's Tag string
        /// is passed on so the parent can react to the child closing.
        /// </summary>
        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            salvarConfiguracoes_checkBox();
            if (MdiParent != null)
            {
                ((frmPrincipal)MdiParent).mdiChidlClosed((string)this.Tag);
            }
        }

        /// <summary>
        /// The tick turns the timer off so each burst of typing runs the filter once. The match is
        /// a case-insensitive substring test on the description, for example "gra" matches "Granito
        /// Preto". It filters listaProdutos, and an empty box shows listaProdutosBase.
        /// </summary>
        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
            tmrConsultaDados.Enabled = false;
            List<Produto> listaDadosCarregado;
            if (txtFiltroNome.Text.Trim() == "")
            {
                listaDadosCarregado = listaProdutosBase;
            }
            else
            {
                listaDadosCarregado = listaProdutos.Where(q => q.s_descricao.ToUpper().Contains(txtFiltroNome.Text.ToUpper())).ToList();
            }


            montaListView(listaDadosCarregado);
        }

        /// <summary>
        /// Opens the detail tab in insert mode with the type preset to "A". s_tipo_padrao keeps
        /// this value for later calls to setaPadroes.
        /// </summary>
        private void ChamarNovoAcessorio()
        {
            mainControl = txtDescricao;
            s_tipo_padrao = "A";
            setaPadroes();
            setInsertMode();
            tbctrlDados.SelectedTab = tbpgDetalhes;
        }
        /// <summary>
        /// Companies without b_base_unificada enter products directly on the detail tab. Otherwise
        /// products are added through the modal frmCadastraProdutoBase, and the list is reloaded
        /// after that dialog closes.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            if(!frmPrincipal.Global.usuarioLogado.empresa.b_base_unificada)
            {
                tbctrlDados.SelectedTab = tbpgDetalhes;
                setInsertMode();
            }
            else
            {
                new frmCadastraProdutoBase().ShowDialog();
                Atualizar();
            }

        }
        /// <summary>
        /// The mode comes from lblStatus.Text, so the strings set in setInsertMode and setEditMode
        /// must match the ones tested here. In insert mode, a new active product for the user's
        /// company is created. Otherwise the fields are written onto produtoOriginal.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lblStatus.Text == "Inserindo")
            {
                produtoOriginal = new Produto();
                produtoOriginal.b_ativo = true;
                produtoOriginal.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            }
            produtoOriginal.s_descricao = txtDescricao.Text;
            // SelectedValue is the key of the chosen combo entry, so this stores "P", "A" or "C".
            produtoOriginal.s_tipo = cmbTipo.SelectedValue.ToString();
            // An empty price box, or one that decimal.Parse rejects, leaves the price field with
            // the value it already had.
            if (!string.IsNullOrEmpty(txtPrecoCusto.Text))
            {
                try
                {
                    produtoOriginal.n_preco_custo = decimal.Parse(txtPrecoCusto.Text);
                }
                catch (Exception)
                {

                }
            }
            if (!string.IsNullOrEmpty(txtPrecoVenda.Text))
            {
                try
                {
                    produtoOriginal.n_preco_venda = decimal.Parse(txtPrecoVenda.Text);
                }
                catch (Exception)
                {

                }
            }
            ApiResponse response;
            if (lblStatus.Text == "Editando")
            {
                produtoOriginal.id = produtoOriginal.id;
                response = ProdutoDao.SalvarProduto(produtoOriginal);
            }
            else
            {
                response = ProdutoDao.NovoProduto(produtoOriginal);
            }

            // On failure only the first error is shown, and the form stays on the detail tab in
            // its current mode with the typed values kept.
            if (!response.Success)
            {
                Utils.showError(response.ErrorList.FirstOrDefault());
                return;
            }
            else
            {
                tbctrlDados.SelectedTab = tbpgListaConsulta;
                produtoOriginal = (Produto)response.data;
            }
            // After a save, the list is reloaded from the server, not patched locally.
            carregaDadosLista();
            montaListView(listaProdutos);
            setViewMode();
            limparCampos();
            controlaEstadoBotoes();
        }
        /// <summary>
        /// Returns to the list only after the user confirms; the detail fields keep their values.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Utils.showQuestion("Cancelar as alterações no registro?"))
            {
                tbctrlDados.SelectedTab = tbpgListaConsulta;
                setViewMode();
            }
        }
        private void btnEditar_Click(object sender, EventArgs e)
        {
            editar();
        }
        /// <summary>
        /// Does nothing when no row is selected. Prices are put back in N2 format, which
        /// txtPreco*_Leave and decimal.Parse then read in the current culture.
        /// </summary>
        private void editar()
        {
            if (lvDados.SelectedItems.Count > 0)
            {
                var dado = (Produto)lvDados.SelectedItems[0].Tag;
                produtoOriginal = dado;
                txtDescricao.Text = dado.s_descricao;
                cmbTipo.SelectedValue = dado.s_tipo;
                txtPrecoCusto.Text = dado.n_preco_custo.ToString("N2");
                txtPrecoVenda.Text = dado.n_preco_venda.ToString("N2");
                tbctrlDados.SelectedTab = tbpgDetalhes;
                setEditMode();
            }
        }
        /// <summary>
        /// Removes by the id of the Produto in the selected row's Tag. The list is reloaded only
        /// when the DAO reports success.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (lvDados.SelectedItems.Count > 0)
            {
                if (Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
                {
                    var response = ProdutoDao.RemoveProduto(((Produto)lvDados.SelectedItems[0].Tag).id);
                    if (response.Success)
                    {
                        carregaDadosLista();
                        montaListView(listaProdutos);
                        controlaEstadoBotoes();
                    }
                    else
                    {
                        Utils.showError(response.ErrorList.FirstOrDefault());
                        return;
                    }

                }
            }
        }
        /// <summary>
        /// The mode color is copied from the hidden swatch panel pnlEdit, and the label text is the
        /// mode flag read by btnOK_Click.
        /// </summary>
        private void setEditMode()
        {
            pnlStatus.BackColor = pnlEdit.BackColor;
            lblStatus.Text = "Editando";
            mainControl.Focus();
        }
        /// <summary>
        /// Does not move focus, unlike the insert and edit modes.
        /// </summary>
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

        /// <summary>
        /// Turning the timer off and back on restarts its 500 ms interval, so the filter runs only
        /// after typing pauses.
        /// </summary>
        private void txtFiltroNome_KeyPress(object sender, KeyPressEventArgs e)
        {
            tmrConsultaDados.Enabled = false;
            tmrConsultaDados.Enabled = true;
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            editar();
        }

        /// <summary>
        /// Clearing the name filter here first raises no timer, because the timer starts only from
        /// KeyPress. The full reload then rebinds the combo and resets the mode to view.
        /// </summary>
        private void Atualizar()
        {
            txtFiltroNome.Text = "";
            carregaDadosLista();
            montaListView(listaProdutos);
            carregaComboTipo();
            controlaEstadoBotoes();
            setViewMode();
        }
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            Atualizar();
        }

        /// <summary>
        /// Opens the detail tab in insert mode with the type preset to "C".
        /// </summary>
        private void ChamarNovoAcabamento()
        {
            mainControl = txtDescricao;
            s_tipo_padrao = "C";
            setaPadroes();
            setInsertMode();
            tbctrlDados.SelectedTab = tbpgDetalhes;
        }
        /// <summary>
        /// Each type checkbox reloads from the server, because the type filter is applied by
        /// ProdutoDao and not in memory.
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
        /// On leaving the box, the text is reformatted through Utils.formataValorRealSemSimbolo.
        /// Text that Convert.ToDecimal rejects in the current culture, including an empty box, is
        /// replaced with the formatted zero.
        /// </summary>
        private void txtPrecoCusto_Leave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                try
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal((sender as TextBox).Text));
                }
                catch (Exception)
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal("0"));
                }

            }
        }

        /// <summary>
        /// Same reformatting as txtPrecoCusto_Leave, for the sale price box.
        /// </summary>
        private void txtPrecoVenda_Leave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                try
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal((sender as TextBox).Text));
                }
                catch (Exception)
                {
                    (sender as TextBox).Text = Utils.formataValorRealSemSimbolo(Convert.ToDecimal("0"));
                }

            }
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-created components, including the timer, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the filter timer interval to 500 ms and connects the form's Load, FormClosed and
        /// KeyPress events. The enabled and disabled button images and the pnlInsert, pnlEdit and
        /// pnlView color swatches are built here as hidden controls that the code reads from.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastraProduto));
            this.tmrConsultaDados = new System.Windows.Forms.Timer(this.components);
            this.tbctrlDados = new frmCadastraProduto.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.btnNovoAcabamento = new Guna.UI2.WinForms.Guna2Button();
            this.btnNovoAcessorio = new Guna.UI2.WinForms.Guna2Button();
            this.btnAtualizar = new System.Windows.Forms.PictureBox();
            this.btnRemoverEnabled = new System.Windows.Forms.PictureBox();
            this.btnEditarEnabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverDisabled = new System.Windows.Forms.PictureBox();
            this.btnEditarDisabled = new System.Windows.Forms.PictureBox();
            this.btnSair = new System.Windows.Forms.PictureBox();
            this.btnRemover = new System.Windows.Forms.PictureBox();
            this.btnEditar = new System.Windows.Forms.PictureBox();
            this.btnNovo = new System.Windows.Forms.PictureBox();
            this.lvDados = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.s_descricao = new System.Windows.Forms.ColumnHeader();
            this.s_tipo_descricao = new System.Windows.Forms.ColumnHeader();
            this.n_preco_custo = new System.Windows.Forms.ColumnHeader();
            this.n_preco_venda = new System.Windows.Forms.ColumnHeader();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.chkPedra = new System.Windows.Forms.CheckBox();
            this.chkAcessorio = new System.Windows.Forms.CheckBox();
            this.chkAcabamento = new System.Windows.Forms.CheckBox();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbpgDetalhes = new System.Windows.Forms.TabPage();
            this.txtPrecoVenda = new System.Windows.Forms.TextBox();
            this.txtPrecoCusto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.PictureBox();
            this.btnCancelar = new System.Windows.Forms.PictureBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
            this.tbpgDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrConsultaDados
            // 
            this.tmrConsultaDados.Interval = 500;
            this.tmrConsultaDados.Tick += new System.EventHandler(this.tmrConsultaDados_Tick);
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Controls.Add(this.tbpgDetalhes);
            this.tbctrlDados.Location = new System.Drawing.Point(0, 29);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(925, 484);
            this.tbctrlDados.TabIndex = 13;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Controls.Add(this.btnNovoAcabamento);
            this.tbpgListaConsulta.Controls.Add(this.btnNovoAcessorio);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Controls.Add(this.btnRemover);
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.btnNovo);
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(917, 451);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // btnNovoAcabamento
            // 
            this.btnNovoAcabamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovoAcabamento.BorderRadius = 6;
            this.btnNovoAcabamento.CheckedState.Parent = this.btnNovoAcabamento;
            this.btnNovoAcabamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovoAcabamento.CustomImages.Parent = this.btnNovoAcabamento;
            this.btnNovoAcabamento.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            this.btnNovoAcabamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNovoAcabamento.ForeColor = System.Drawing.Color.White;
            this.btnNovoAcabamento.HoverState.Parent = this.btnNovoAcabamento;
            this.btnNovoAcabamento.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoAcabamento.Image")));
            this.btnNovoAcabamento.ImageOffset = new System.Drawing.Point(-2, 0);
            this.btnNovoAcabamento.ImageSize = new System.Drawing.Size(30, 30);
            this.btnNovoAcabamento.Location = new System.Drawing.Point(516, 407);
            this.btnNovoAcabamento.Name = "btnNovoAcabamento";
            this.btnNovoAcabamento.ShadowDecoration.Parent = this.btnNovoAcabamento;
            this.btnNovoAcabamento.Size = new System.Drawing.Size(139, 38);
            this.btnNovoAcabamento.TabIndex = 29;
            this.btnNovoAcabamento.Text = "Acabamento";
            this.btnNovoAcabamento.Click += new System.EventHandler(this.btnNovoAcabamento_Click);
            // 
            // btnNovoAcessorio
            // 
            this.btnNovoAcessorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovoAcessorio.BorderRadius = 6;
            this.btnNovoAcessorio.CheckedState.Parent = this.btnNovoAcessorio;
            this.btnNovoAcessorio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovoAcessorio.CustomImages.Parent = this.btnNovoAcessorio;
            this.btnNovoAcessorio.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            this.btnNovoAcessorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNovoAcessorio.ForeColor = System.Drawing.Color.White;
            this.btnNovoAcessorio.HoverState.Parent = this.btnNovoAcessorio;
            this.btnNovoAcessorio.Image = ((System.Drawing.Image)(resources.GetObject("btnNovoAcessorio.Image")));
            this.btnNovoAcessorio.ImageOffset = new System.Drawing.Point(-3, 0);
            this.btnNovoAcessorio.ImageSize = new System.Drawing.Size(30, 30);
            this.btnNovoAcessorio.Location = new System.Drawing.Point(389, 407);
            this.btnNovoAcessorio.Name = "btnNovoAcessorio";
            this.btnNovoAcessorio.ShadowDecoration.Parent = this.btnNovoAcessorio;
            this.btnNovoAcessorio.Size = new System.Drawing.Size(121, 38);
            this.btnNovoAcessorio.TabIndex = 28;
            this.btnNovoAcessorio.Text = "Acessório";
            this.btnNovoAcessorio.Click += new System.EventHandler(this.btnNovoAcessorio_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(661, 407);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(121, 38);
            this.btnAtualizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnAtualizar.TabIndex = 27;
            this.btnAtualizar.TabStop = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnRemoverEnabled
            // 
            this.btnRemoverEnabled.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverEnabled.Image")));
            this.btnRemoverEnabled.Location = new System.Drawing.Point(262, 298);
            this.btnRemoverEnabled.Name = "btnRemoverEnabled";
            this.btnRemoverEnabled.Size = new System.Drawing.Size(121, 38);
            this.btnRemoverEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnRemoverEnabled.TabIndex = 24;
            this.btnRemoverEnabled.TabStop = false;
            this.btnRemoverEnabled.Visible = false;
            // 
            // btnEditarEnabled
            // 
            this.btnEditarEnabled.Image = ((System.Drawing.Image)(resources.GetObject("btnEditarEnabled.Image")));
            this.btnEditarEnabled.Location = new System.Drawing.Point(135, 298);
            this.btnEditarEnabled.Name = "btnEditarEnabled";
            this.btnEditarEnabled.Size = new System.Drawing.Size(121, 38);
            this.btnEditarEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEditarEnabled.TabIndex = 23;
            this.btnEditarEnabled.TabStop = false;
            this.btnEditarEnabled.Visible = false;
            // 
            // btnRemoverDisabled
            // 
            this.btnRemoverDisabled.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverDisabled.Image")));
            this.btnRemoverDisabled.Location = new System.Drawing.Point(262, 342);
            this.btnRemoverDisabled.Name = "btnRemoverDisabled";
            this.btnRemoverDisabled.Size = new System.Drawing.Size(121, 38);
            this.btnRemoverDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnRemoverDisabled.TabIndex = 21;
            this.btnRemoverDisabled.TabStop = false;
            this.btnRemoverDisabled.Visible = false;
            // 
            // btnEditarDisabled
            // 
            this.btnEditarDisabled.Image = ((System.Drawing.Image)(resources.GetObject("btnEditarDisabled.Image")));
            this.btnEditarDisabled.Location = new System.Drawing.Point(135, 342);
            this.btnEditarDisabled.Name = "btnEditarDisabled";
            this.btnEditarDisabled.Size = new System.Drawing.Size(121, 38);
            this.btnEditarDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEditarDisabled.TabIndex = 20;
            this.btnEditarDisabled.TabStop = false;
            this.btnEditarDisabled.Visible = false;
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Location = new System.Drawing.Point(788, 406);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSair.TabIndex = 19;
            this.btnSair.TabStop = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemover.Location = new System.Drawing.Point(262, 406);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(121, 38);
            this.btnRemover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnRemover.TabIndex = 17;
            this.btnRemover.TabStop = false;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditar.InitialImage = null;
            this.btnEditar.Location = new System.Drawing.Point(135, 406);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(121, 38);
            this.btnEditar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEditar.TabIndex = 16;
            this.btnEditar.TabStop = false;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNovo.Image")));
            this.btnNovo.Location = new System.Drawing.Point(8, 406);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(121, 38);
            this.btnNovo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNovo.TabIndex = 15;
            this.btnNovo.TabStop = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // lvDados
            // 
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.s_descricao,
            this.s_tipo_descricao,
            this.n_preco_custo,
            this.n_preco_venda});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(8, 88);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(901, 311);
            this.lvDados.TabIndex = 14;
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "Código";
            this.id.Width = 76;
            // 
            // s_descricao
            // 
            this.s_descricao.Text = "Descrição";
            this.s_descricao.Width = 418;
            // 
            // s_tipo_descricao
            // 
            this.s_tipo_descricao.Text = "Tipo";
            this.s_tipo_descricao.Width = 116;
            // 
            // n_preco_custo
            // 
            this.n_preco_custo.Text = "Preço de Custo";
            this.n_preco_custo.Width = 120;
            // 
            // n_preco_venda
            // 
            this.n_preco_venda.Text = "Preço de Venda";
            this.n_preco_venda.Width = 120;
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.chkPedra);
            this.grpbxFiltros.Controls.Add(this.chkAcessorio);
            this.grpbxFiltros.Controls.Add(this.chkAcabamento);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(901, 76);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // chkPedra
            // 
            this.chkPedra.AutoSize = true;
            this.chkPedra.Location = new System.Drawing.Point(572, 41);
            this.chkPedra.Name = "chkPedra";
            this.chkPedra.Size = new System.Drawing.Size(61, 21);
            this.chkPedra.TabIndex = 4;
            this.chkPedra.Text = "Pedra";
            this.chkPedra.UseVisualStyleBackColor = true;
            this.chkPedra.CheckedChanged += new System.EventHandler(this.chkPedra_CheckedChanged);
            // 
            // chkAcessorio
            // 
            this.chkAcessorio.AutoSize = true;
            this.chkAcessorio.Location = new System.Drawing.Point(474, 41);
            this.chkAcessorio.Name = "chkAcessorio";
            this.chkAcessorio.Size = new System.Drawing.Size(84, 21);
            this.chkAcessorio.TabIndex = 3;
            this.chkAcessorio.Text = "Acessório";
            this.chkAcessorio.UseVisualStyleBackColor = true;
            this.chkAcessorio.CheckedChanged += new System.EventHandler(this.chkAcessorio_CheckedChanged);
            // 
            // chkAcabamento
            // 
            this.chkAcabamento.AutoSize = true;
            this.chkAcabamento.Location = new System.Drawing.Point(357, 41);
            this.chkAcabamento.Name = "chkAcabamento";
            this.chkAcabamento.Size = new System.Drawing.Size(100, 21);
            this.chkAcabamento.TabIndex = 2;
            this.chkAcabamento.Text = "Acabamento";
            this.chkAcabamento.UseVisualStyleBackColor = true;
            this.chkAcabamento.CheckedChanged += new System.EventHandler(this.chkAcabamento_CheckedChanged);
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(17, 39);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.Size = new System.Drawing.Size(309, 25);
            this.txtFiltroNome.TabIndex = 1;
            this.txtFiltroNome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFiltroNome_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Nome";
            // 
            // tbpgDetalhes
            // 
            this.tbpgDetalhes.BackColor = System.Drawing.Color.White;
            this.tbpgDetalhes.Controls.Add(this.txtPrecoVenda);
            this.tbpgDetalhes.Controls.Add(this.txtPrecoCusto);
            this.tbpgDetalhes.Controls.Add(this.label5);
            this.tbpgDetalhes.Controls.Add(this.label4);
            this.tbpgDetalhes.Controls.Add(this.label3);
            this.tbpgDetalhes.Controls.Add(this.cmbTipo);
            this.tbpgDetalhes.Controls.Add(this.txtDescricao);
            this.tbpgDetalhes.Controls.Add(this.label1);
            this.tbpgDetalhes.Controls.Add(this.btnOK);
            this.tbpgDetalhes.Controls.Add(this.btnCancelar);
            this.tbpgDetalhes.Location = new System.Drawing.Point(4, 29);
            this.tbpgDetalhes.Name = "tbpgDetalhes";
            this.tbpgDetalhes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDetalhes.Size = new System.Drawing.Size(917, 451);
            this.tbpgDetalhes.TabIndex = 0;
            this.tbpgDetalhes.Text = "Detalhes";
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.Location = new System.Drawing.Point(197, 71);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.Size = new System.Drawing.Size(162, 25);
            this.txtPrecoVenda.TabIndex = 10;
            this.txtPrecoVenda.Leave += new System.EventHandler(this.txtPrecoVenda_Leave);
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.Location = new System.Drawing.Point(12, 71);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.Size = new System.Drawing.Size(162, 25);
            this.txtPrecoCusto.TabIndex = 9;
            this.txtPrecoCusto.Leave += new System.EventHandler(this.txtPrecoCusto_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(194, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 30;
            this.label5.Text = "Preço de Venda";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 17);
            this.label4.TabIndex = 28;
            this.label4.Text = "Preço de Custo";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(603, 23);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(162, 25);
            this.cmbTipo.TabIndex = 8;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.Location = new System.Drawing.Point(11, 23);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(586, 25);
            this.txtDescricao.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "Descrição";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(520, 403);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 38);
            this.btnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnOK.TabIndex = 21;
            this.btnOK.TabStop = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(647, 403);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(121, 38);
            this.btnCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancelar.TabIndex = 20;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Location = new System.Drawing.Point(9, 5);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(113, 23);
            this.pnlStatus.TabIndex = 14;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(4, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(107, 17);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Visualizando";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlInsert
            // 
            this.pnlInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.pnlInsert.Location = new System.Drawing.Point(584, 5);
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Size = new System.Drawing.Size(17, 17);
            this.pnlInsert.TabIndex = 18;
            this.pnlInsert.Visible = false;
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlEdit.Location = new System.Drawing.Point(561, 5);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(17, 17);
            this.pnlEdit.TabIndex = 17;
            this.pnlEdit.Visible = false;
            // 
            // pnlView
            // 
            this.pnlView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            this.pnlView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(82)))), ((int)(((byte)(132)))));
            this.pnlView.Location = new System.Drawing.Point(607, 5);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(17, 17);
            this.pnlView.TabIndex = 19;
            this.pnlView.Visible = false;
            // 
            // frmCadastraProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(925, 511);
            this.Controls.Add(this.pnlInsert);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCadastraProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro de Produtos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConsultaDadosBase_FormClosed);
            this.Load += new System.EventHandler(this.frmConsultaDadosBase_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConsultaDadosBase_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.tbpgDetalhes.ResumeLayout(false);
            this.tbpgDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Debounce timer for the name filter; it is started by txtFiltroNome_KeyPress and turned
        /// off by its own tick.
        /// </summary>
        private System.Windows.Forms.Timer tmrConsultaDados;
        private frmCadastraProduto.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgDetalhes;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        /// <summary>
        /// Hidden PictureBoxes that only supply images to habilitaDesabilitaBotao.
        /// </summary>
        private System.Windows.Forms.PictureBox btnRemoverEnabled;
        private System.Windows.Forms.PictureBox btnEditarEnabled;
        private System.Windows.Forms.PictureBox btnRemoverDisabled;
        private System.Windows.Forms.PictureBox btnEditarDisabled;
        private System.Windows.Forms.PictureBox btnSair;
        private System.Windows.Forms.PictureBox btnRemover;
        private System.Windows.Forms.PictureBox btnEditar;
        private System.Windows.Forms.PictureBox btnNovo;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader s_descricao;
        private System.Windows.Forms.ColumnHeader s_tipo_descricao;
        private System.Windows.Forms.ColumnHeader n_preco_venda;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.PictureBox btnOK;
        private System.Windows.Forms.PictureBox btnCancelar;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        /// <summary>
        /// Hidden panels whose BackColor sets the status color for each mode.
        /// </summary>
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrecoCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPrecoVenda;
        private System.Windows.Forms.ColumnHeader n_preco_custo;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.CheckBox chkPedra;
        private System.Windows.Forms.CheckBox chkAcessorio;
        private System.Windows.Forms.CheckBox chkAcabamento;
        private Guna2Button btnNovoAcabamento;
        private Guna2Button btnNovoAcessorio;
        #endregion

        /// <summary>
        /// Tab control used to switch between the list page and the detail page.
        /// </summary>
        public class CustomTabControl : TabControl
        {
            /// <summary>
            /// TCM_ADJUSTRECT is the message the native tab control uses to work out the page area
            /// around its tab strip.
            /// </summary>
            private const int TCM_ADJUSTRECT = 0x1328;

            /// <summary>
            /// Outside the designer, the message is answered with 1 and the native adjustment is
            /// skipped, so the page area is not inset for the tab strip. In design mode the message
            /// goes to the base handler as usual.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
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
