/*
 * Lists the pending installments of the logged-in user's company and lets the user open a receipt
 * dialog for one of them. On Load the form restores the overdue-only checkbox from the user's
 * saved settings and then refreshes. A refresh (atualizar) builds a request from the filter
 * controls, queries FinanceiroDao, stores the result in listaPedidos and rebuilds the ListView.
 * Edits to the filter text boxes, the checkbox, the refresh button and an OK result from the
 * receipt dialog all trigger a refresh. On close, the checkbox state is written to the in-memory
 * user settings and to UsuarioDao, and then the MDI parent is notified.
 */
using AutoUpdaterDotNET;
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao.Dominio;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public class frmFinanceiroPendentes : Form
    {
        /// <summary>
        /// Latest query result. carregaDadosLista replaces it on each refresh, and montaListView
        /// renders it.
        /// </summary>
        private List<PedidoPagamento> listaPedidos;
        private Control mainControl;
        private string ordenacao;
        private IContainer components;
        private CustomTabControl tbctrlDados;
        private TabPage tbpgListaConsulta;
        private PictureBox btnImprimirEnabled;
        private PictureBox btnRemoverEnabled;
        private PictureBox btnEditarEnabled;
        private PictureBox btnImprimirDisabled;
        private PictureBox btnRemoverDisabled;
        private PictureBox btnEditarDisabled;
        private PictureBox btnSair;
        private ListView lvDados;
        private ColumnHeader id;
        private ColumnHeader s_cliente;
        private ColumnHeader d_data_vencimento;
        private GroupBox grpbxFiltros;
        private Panel pnlStatus;
        private Label lblStatus;
        private Panel pnlInsert;
        private Panel pnlEdit;
        private Panel pnlView;
        private TextBox txtFiltroNome;
        private Label label10;
        private Label label2;
        private TextBox txtFiltroPedido;
        private PictureBox btnAtualizar;
        private ColumnHeader n_dias_atraso;
        private ColumnHeader n_valor;
        private GroupBox groupBox1;
        private CheckBox chkSomenteAtrasados;
        private ColumnHeader s_descricao;
        private ColumnHeader id_pedido;
        private Guna.UI2.WinForms.Guna2Button btnReceber;
        private ColumnHeader s_celular;
        private ColumnHeader s_telefone2;
        private ColumnHeader s_telefone3;

        /// <summary>
        /// Shows the list page directly. CustomTabControl hides the tab headers, so the user cannot
        /// switch pages.
        /// </summary>
        public frmFinanceiroPendentes()
        {
            this.InitializeComponent();
            this.tbctrlDados.SelectedTab = this.tbpgListaConsulta;
        }

        /// <summary>
        /// Char 27 is Escape. The form sees it before any focused control because
        /// InitializeComponent sets KeyPreview.
        /// </summary>
        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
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

        /// <summary>
        /// Shows the enabled or disabled state by copying the image from one of the hidden template
        /// PictureBoxes built in InitializeComponent.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = (habilitado) ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        /// <summary>
        /// Settings are restored first so that the first query already uses the saved checkbox
        /// value. If the saved value differs from the designer default (checked), setting Checked
        /// raises CheckedChanged, which refreshes once before this call refreshes again.
        /// </summary>
        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            carregarConfiguracoes_checkBox();
            atualizar();
        }

        private void atualizar()
        {
            this.carregaDadosLista();
            this.montaListView(listaPedidos);
            this.controlaEstadoBotoes();
        }

        /// <summary>
        /// Empty filter boxes leave the matching request field unset, so the query does not filter
        /// on them.
        /// </summary>
        private void carregaDadosLista()
        {
            ObterPagamentosPendetesRequest request = new ObterPagamentosPendetesRequest();
            request.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            if(!String.IsNullOrEmpty(this.txtFiltroNome.Text))
            {
                request.s_cliente = this.txtFiltroNome.Text;
            }
            if(!String.IsNullOrEmpty(this.txtFiltroPedido.Text))
            {
                try
                {
                    // Text that is not a whole number, or that is too large for a long, throws
                    // here. For example, "12a" is cleared. Clearing the box raises TextChanged,
                    // which runs a nested refresh with no order filter. This pass then continues
                    // and also queries without id_pedido.
                    request.id_pedido = Int64.Parse(this.txtFiltroPedido.Text);
                }
                catch (Exception)
                {
                    this.txtFiltroPedido.Text = "";
                }
            }
            if(chkSomenteAtrasados.Checked)
            {
                request.b_somente_vencidos = true;
            }
            else
            {
                request.b_somente_vencidos = false;
            }
            listaPedidos = daos.FinanceiroDao.ObterParcelasPendentes(request).ToList();
        }

        /// <summary>
        /// Clearing the items before BeginUpdate repaints once for the empty list; the added items
        /// are drawn only after EndUpdate.
        /// </summary>
        private void montaListView(List<PedidoPagamento> listaDados)
        {
            this.lvDados.Items.Clear();
            this.lvDados.BeginUpdate();
            if(listaDados != null)
            {
                foreach (PedidoPagamento pedido in listaDados)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = pedido.id.ToString();
                    // Sub-items follow the order of the Columns collection, not the DisplayIndex
                    // order. Value is added fifth here but is displayed after due date and days
                    // overdue. The order number is padded to at least five digits: id_pedido 42
                    // becomes "#00042", and 123456 stays "#123456".
                    item.SubItems.Add("#"+pedido.id_pedido.ToString().PadLeft(5, '0'));
                    item.SubItems.Add(pedido.s_cliente);
                    item.SubItems.Add(pedido.s_descricao);
                    // N2 formats with two decimals and the current culture's separators, so 1234.5
                    // becomes 1,234.50 or 1.234,50 depending on the culture.
                    item.SubItems.Add("R$ " + pedido.n_valor.ToString("N2"));
                    item.SubItems.Add(pedido.d_data_vencimento.ToString("dd/MM/yyyy"));
                    item.SubItems.Add(pedido.n_dias_atraso.ToString());
                    item.SubItems.Add(pedido.s_cliente_celular);
                    item.SubItems.Add(pedido.s_cliente_telefone2);
                    item.SubItems.Add(pedido.s_cliente_telefone3);
                    // receber reads the selected row's PedidoPagamento back from Tag to get its
                    // id.
                    item.Tag = pedido;
                    this.lvDados.Items.Add(item);
                }
            }
            this.lvDados.EndUpdate();

            if(listaDados != null && listaDados.Count > 0)
            {
                // Preselecting the first row lets Receber work without a click first.
                lvDados.Items[0].Selected = true;
            }

            Utils.zebrarListView(lvDados);
        }

        /// <summary>
        /// Replaces every in-memory setting for this screen (matched by form Name) with the single
        /// checkbox entry, then persists the same list. The value is stored as bool.ToString(),
        /// "True" or "False", which is the form carregarConfiguracoes_checkBox compares against.
        /// </summary>
        private void salvarConfiguracoes_checkBox()
        {
            List<UsuarioConfiguracao> configuracoes = new List<UsuarioConfiguracao>();
            UsuarioConfiguracao conf = new UsuarioConfiguracao();
            conf.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            conf.s_tela = this.Name;
            conf.s_filtro = chkSomenteAtrasados.Name;
            conf.s_valor = chkSomenteAtrasados.Checked.ToString();
            conf.s_tipo_configuracao = Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            configuracoes.Add(conf);
            UsuarioConfiguracaoAtualizar request = new UsuarioConfiguracaoAtualizar();
            request.configuracoes = configuracoes;
            request.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            request.s_tela = this.Name;
            request.s_tipo_configuracao = Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            frmPrincipal.Global.usuarioLogado.configuracoes = (frmPrincipal.Global.usuarioLogado.configuracoes ?? new List<UsuarioConfiguracao>()).Where(w => w.s_tela != this.Name).Concat(configuracoes).ToList();
            UsuarioDao.AtualizarConfiguracao(request);
        }

        /// <summary>
        /// If nothing is saved, or the user has no settings list, the checkbox keeps its designer
        /// default of checked.
        /// </summary>
        private void carregarConfiguracoes_checkBox()
        {
            List<UsuarioConfiguracao> configuracoes = frmPrincipal.Global.usuarioLogado.configuracoes;
            UsuarioConfiguracao somenteAtrasados = configuracoes?.FirstOrDefault(w => w.s_tela == this.Name && w.s_filtro == chkSomenteAtrasados.Name);
            if (somenteAtrasados != null)
                chkSomenteAtrasados.Checked = somenteAtrasados.s_valor == "True";
        }

        /// <summary>
        /// Settings are saved before the parent is notified. The casts expect the MDI parent to be
        /// frmPrincipal and Tag to be a string or null.
        /// </summary>
        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.salvarConfiguracoes_checkBox();
            ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        /// <summary>
        /// Reloads the installment by id instead of passing the list row, so the dialog gets
        /// current data. The list refreshes only when the dialog returns OK.
        /// </summary>
        private void receber()
        {
            if(lvDados.SelectedItems.Count > 0)
            {
                PedidoPagamento parcelaRecebida = daos.PedidoDao.ObtemPedidoPagamento(((PedidoPagamento)this.lvDados.SelectedItems[0].Tag).id); 
                frmParcelaRecebimento novoPagamento = new frmParcelaRecebimento(parcelaRecebida);
                novoPagamento.ShowDialog();
                if(novoPagamento.DialogResult == DialogResult.OK)
                {
                    this.atualizar();
                }
            }
        }

        /// <summary>
        /// The status colors are copied from hidden swatch panels (pnlEdit, pnlView, pnlInsert)
        /// whose BackColor is set in InitializeComponent.
        /// </summary>
        private void setEditMode()
        {
            this.pnlStatus.BackColor = this.pnlEdit.BackColor;
            this.lblStatus.Text = "Editando";
            this.mainControl.Focus();
        }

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


        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
                this.receber();
        }

        public class CustomTabControl : TabControl
        {
            /// <summary>
            /// Outside the designer, the message is answered without base handling, so the page
            /// area takes the whole control. In the designer, the tabs stay visible for editing.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                // Hide tabs by trapping the TCM_ADJUSTRECT message
                if (m.Msg == 0x1328 && !DesignMode) m.Result = (IntPtr)1;
                else base.WndProc(ref m);
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkComAtraso_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkSemAtraso_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        /// <summary>
        /// Maps only columns 0, 2 and 3 to sort expressions; clicking any other column leaves the
        /// previous value in ordenacao.
        /// </summary>
        private void lvDados_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                this.ordenacao = "p.id";
            }
            else if (e.Column == 2)
            {
                this.ordenacao = "p.d_data_po";
            }
            else if (e.Column == 3)
            {
                this.ordenacao = "p.d_data_pv";
            }
        }

        /// <summary>
        /// Runs a full query on every keystroke.
        /// </summary>
        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void txtFiltroPedido_TextChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkEmAnalise_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void btnReceber_Click(object sender, EventArgs e)
        {
            this.receber();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// chkSomenteAtrasados starts checked and its CheckedChanged goes to
        /// chkEmAnalise_CheckedChanged. The Editar, Remover and Imprimir picture boxes and the
        /// three colored panels are hidden image and color templates.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFinanceiroPendentes));
            this.tbctrlDados = new CustomTabControl();
            this.tbpgListaConsulta = new TabPage();
            this.btnReceber = new Guna.UI2.WinForms.Guna2Button();
            this.lvDados = new ListView();
            this.id = new ColumnHeader();
            this.id_pedido = new ColumnHeader();
            this.s_cliente = new ColumnHeader();
            this.s_descricao = new ColumnHeader();
            this.n_valor = new ColumnHeader();
            this.d_data_vencimento = new ColumnHeader();
            this.n_dias_atraso = new ColumnHeader();
            this.s_celular = new ColumnHeader();
            this.s_telefone2 = new ColumnHeader();
            this.s_telefone3 = new ColumnHeader();
            this.btnAtualizar = new PictureBox();
            this.btnImprimirEnabled = new PictureBox();
            this.btnRemoverEnabled = new PictureBox();
            this.btnEditarEnabled = new PictureBox();
            this.btnImprimirDisabled = new PictureBox();
            this.btnRemoverDisabled = new PictureBox();
            this.btnEditarDisabled = new PictureBox();
            this.btnSair = new PictureBox();
            this.grpbxFiltros = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.chkSomenteAtrasados = new CheckBox();
            this.label2 = new Label();
            this.txtFiltroPedido = new TextBox();
            this.txtFiltroNome = new TextBox();
            this.label10 = new Label();
            this.pnlStatus = new Panel();
            this.lblStatus = new Label();
            this.pnlInsert = new Panel();
            this.pnlEdit = new Panel();
            this.pnlView = new Panel();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            ((ISupportInitialize)(this.btnAtualizar)).BeginInit();
            ((ISupportInitialize)(this.btnImprimirEnabled)).BeginInit();
            ((ISupportInitialize)(this.btnRemoverEnabled)).BeginInit();
            ((ISupportInitialize)(this.btnEditarEnabled)).BeginInit();
            ((ISupportInitialize)(this.btnImprimirDisabled)).BeginInit();
            ((ISupportInitialize)(this.btnRemoverDisabled)).BeginInit();
            ((ISupportInitialize)(this.btnEditarDisabled)).BeginInit();
            ((ISupportInitialize)(this.btnSair)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbctrlDados.Appearance = TabAppearance.FlatButtons;
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Location = new Point(0, 29);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new Size(1559, 558);
            this.tbctrlDados.TabIndex = 13;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = Color.White;
            this.tbpgListaConsulta.Controls.Add(this.btnReceber);
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnImprimirEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnImprimirDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Location = new Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new Padding(3);
            this.tbpgListaConsulta.Size = new Size(1551, 525);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // btnReceber
            // 
            this.btnReceber.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnReceber.BorderRadius = 6;
            this.btnReceber.CheckedState.Parent = this.btnReceber;
            this.btnReceber.Cursor = Cursors.Hand;
            this.btnReceber.CustomImages.Parent = this.btnReceber;
            this.btnReceber.FillColor = Color.FromArgb(74, 144, 226);
            this.btnReceber.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.btnReceber.ForeColor = Color.White;
            this.btnReceber.HoverState.Parent = this.btnReceber;
            this.btnReceber.Image = ((Image)(resources.GetObject("btnReceber.Image")));
            this.btnReceber.ImageOffset = new Point(-2, 0);
            this.btnReceber.ImageSize = new Size(24, 24);
            this.btnReceber.Location = new Point(12, 480);
            this.btnReceber.Name = "btnReceber";
            this.btnReceber.ShadowDecoration.Parent = this.btnReceber;
            this.btnReceber.Size = new Size(121, 37);
            this.btnReceber.TabIndex = 30;
            this.btnReceber.Text = "Receber";
            this.btnReceber.Click += new EventHandler(this.btnReceber_Click);
            // 
            // lvDados
            // 
            this.lvDados.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvDados.Columns.AddRange(new ColumnHeader[] {
            this.id,
            this.id_pedido,
            this.s_cliente,
            this.s_descricao,
            this.n_valor,
            this.d_data_vencimento,
            this.n_dias_atraso,
            this.s_celular,
            this.s_telefone2,
            this.s_telefone3});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new Point(9, 105);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new Size(1361, 369);
            this.lvDados.TabIndex = 14;
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = View.Details;
            this.lvDados.ColumnClick += new ColumnClickEventHandler(this.lvDados_ColumnClick);
            this.lvDados.DoubleClick += new EventHandler(this.lvDados_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "Código";
            this.id.Width = 76;
            // 
            // id_pedido
            // 
            this.id_pedido.Text = "Pedido";
            this.id_pedido.Width = 90;
            // 
            // s_cliente
            // 
            this.s_cliente.Text = "Cliente";
            this.s_cliente.Width = 234;
            // 
            // s_descricao
            // 
            this.s_descricao.Text = "Descrição";
            this.s_descricao.Width = 150;
            // 
            // n_valor
            // 
            this.n_valor.DisplayIndex = 6;
            this.n_valor.Text = "Valor";
            this.n_valor.Width = 100;
            // 
            // d_data_vencimento
            // 
            this.d_data_vencimento.DisplayIndex = 4;
            this.d_data_vencimento.Text = "Vencimento";
            this.d_data_vencimento.Width = 140;
            // 
            // n_dias_atraso
            // 
            this.n_dias_atraso.DisplayIndex = 5;
            this.n_dias_atraso.Text = "Dias em atraso";
            this.n_dias_atraso.Width = 162;
            // 
            // s_celular
            // 
            this.s_celular.Text = "Celular";
            this.s_celular.Width = 120;
            // 
            // s_telefone2
            // 
            this.s_telefone2.Text = "Telefone2";
            this.s_telefone2.Width = 120;
            // 
            // s_telefone3
            // 
            this.s_telefone3.Text = "Telefone3";
            this.s_telefone3.Width = 120;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAtualizar.Cursor = Cursors.Hand;
            this.btnAtualizar.Image = ((Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new Point(139, 481);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new Size(121, 38);
            this.btnAtualizar.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnAtualizar.TabIndex = 27;
            this.btnAtualizar.TabStop = false;
            this.btnAtualizar.Click += new EventHandler(this.btnAtualizar_Click);
            // 
            // btnImprimirEnabled
            // 
            this.btnImprimirEnabled.Image = ((Image)(resources.GetObject("btnImprimirEnabled.Image")));
            this.btnImprimirEnabled.Location = new Point(389, 298);
            this.btnImprimirEnabled.Name = "btnImprimirEnabled";
            this.btnImprimirEnabled.Size = new Size(121, 38);
            this.btnImprimirEnabled.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnImprimirEnabled.TabIndex = 25;
            this.btnImprimirEnabled.TabStop = false;
            this.btnImprimirEnabled.Visible = false;
            // 
            // btnRemoverEnabled
            // 
            this.btnRemoverEnabled.Image = ((Image)(resources.GetObject("btnRemoverEnabled.Image")));
            this.btnRemoverEnabled.Location = new Point(262, 298);
            this.btnRemoverEnabled.Name = "btnRemoverEnabled";
            this.btnRemoverEnabled.Size = new Size(121, 38);
            this.btnRemoverEnabled.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnRemoverEnabled.TabIndex = 24;
            this.btnRemoverEnabled.TabStop = false;
            this.btnRemoverEnabled.Visible = false;
            // 
            // btnEditarEnabled
            // 
            this.btnEditarEnabled.Image = ((Image)(resources.GetObject("btnEditarEnabled.Image")));
            this.btnEditarEnabled.Location = new Point(135, 298);
            this.btnEditarEnabled.Name = "btnEditarEnabled";
            this.btnEditarEnabled.Size = new Size(121, 38);
            this.btnEditarEnabled.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnEditarEnabled.TabIndex = 23;
            this.btnEditarEnabled.TabStop = false;
            this.btnEditarEnabled.Visible = false;
            // 
            // btnImprimirDisabled
            // 
            this.btnImprimirDisabled.Image = ((Image)(resources.GetObject("btnImprimirDisabled.Image")));
            this.btnImprimirDisabled.Location = new Point(389, 342);
            this.btnImprimirDisabled.Name = "btnImprimirDisabled";
            this.btnImprimirDisabled.Size = new Size(121, 38);
            this.btnImprimirDisabled.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnImprimirDisabled.TabIndex = 22;
            this.btnImprimirDisabled.TabStop = false;
            this.btnImprimirDisabled.Visible = false;
            // 
            // btnRemoverDisabled
            // 
            this.btnRemoverDisabled.Image = ((Image)(resources.GetObject("btnRemoverDisabled.Image")));
            this.btnRemoverDisabled.Location = new Point(262, 342);
            this.btnRemoverDisabled.Name = "btnRemoverDisabled";
            this.btnRemoverDisabled.Size = new Size(121, 38);
            this.btnRemoverDisabled.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnRemoverDisabled.TabIndex = 21;
            this.btnRemoverDisabled.TabStop = false;
            this.btnRemoverDisabled.Visible = false;
            // 
            // btnEditarDisabled
            // 
            this.btnEditarDisabled.Image = ((Image)(resources.GetObject("btnEditarDisabled.Image")));
            this.btnEditarDisabled.Location = new Point(135, 342);
            this.btnEditarDisabled.Name = "btnEditarDisabled";
            this.btnEditarDisabled.Size = new Size(121, 38);
            this.btnEditarDisabled.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnEditarDisabled.TabIndex = 20;
            this.btnEditarDisabled.TabStop = false;
            this.btnEditarDisabled.Visible = false;
            // 
            // btnSair
            // 
            this.btnSair.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSair.Cursor = Cursors.Hand;
            this.btnSair.Image = ((Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Location = new Point(1233, 480);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(121, 38);
            this.btnSair.SizeMode = PictureBoxSizeMode.AutoSize;
            this.btnSair.TabIndex = 19;
            this.btnSair.TabStop = false;
            this.btnSair.Click += new EventHandler(this.btnSair_Click);
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpbxFiltros.Controls.Add(this.groupBox1);
            this.grpbxFiltros.Controls.Add(this.label2);
            this.grpbxFiltros.Controls.Add(this.txtFiltroPedido);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new Size(1346, 92);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSomenteAtrasados);
            this.groupBox1.Location = new Point(381, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(208, 70);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Status";
            // 
            // chkSomenteAtrasados
            // 
            this.chkSomenteAtrasados.AutoSize = true;
            this.chkSomenteAtrasados.Checked = true;
            this.chkSomenteAtrasados.CheckState = CheckState.Checked;
            this.chkSomenteAtrasados.Location = new Point(18, 27);
            this.chkSomenteAtrasados.Name = "chkSomenteAtrasados";
            this.chkSomenteAtrasados.Size = new Size(140, 21);
            this.chkSomenteAtrasados.TabIndex = 52;
            this.chkSomenteAtrasados.Text = "Somente atrasados";
            this.chkSomenteAtrasados.UseVisualStyleBackColor = true;
            this.chkSomenteAtrasados.CheckedChanged += new EventHandler(this.chkEmAnalise_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(270, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Pedido Loja";
            // 
            // txtFiltroPedido
            // 
            this.txtFiltroPedido.Location = new Point(270, 39);
            this.txtFiltroPedido.Name = "txtFiltroPedido";
            this.txtFiltroPedido.Size = new Size(100, 25);
            this.txtFiltroPedido.TabIndex = 2;
            this.txtFiltroPedido.TextChanged += new EventHandler(this.txtFiltroPedido_TextChanged);
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new Point(17, 39);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.Size = new Size(247, 25);
            this.txtFiltroNome.TabIndex = 1;
            this.txtFiltroNome.TextChanged += new EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(14, 19);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Cliente";
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Location = new Point(9, 5);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new Size(113, 23);
            this.pnlStatus.TabIndex = 14;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Location = new Point(4, 3);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(107, 17);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Visualizando";
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlInsert
            // 
            this.pnlInsert.BackColor = Color.FromArgb(76, 175, 80);
            this.pnlInsert.Location = new Point(584, 5);
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Size = new Size(17, 17);
            this.pnlInsert.TabIndex = 18;
            this.pnlInsert.Visible = false;
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = Color.FromArgb(255, 128, 0);
            this.pnlEdit.Location = new Point(561, 5);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new Size(17, 17);
            this.pnlEdit.TabIndex = 17;
            this.pnlEdit.Visible = false;
            // 
            // pnlView
            // 
            this.pnlView.BackColor = Color.FromArgb(74, 144, 226);
            this.pnlView.ForeColor = Color.FromArgb(39, 82, 132);
            this.pnlView.Location = new Point(607, 5);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new Size(17, 17);
            this.pnlView.TabIndex = 19;
            this.pnlView.Visible = false;
            // 
            // frmFinanceiroPendentes
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1370, 599);
            this.Controls.Add(this.pnlInsert);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmFinanceiroPendentes";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parcelas pendentes";
            this.FormClosed += new FormClosedEventHandler(this.frmConsultaDadosBase_FormClosed);
            this.Load += new EventHandler(this.frmConsultaDadosBase_Load);
            this.KeyPress += new KeyPressEventHandler(this.frmConsultaDadosBase_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            ((ISupportInitialize)(this.btnAtualizar)).EndInit();
            ((ISupportInitialize)(this.btnImprimirEnabled)).EndInit();
            ((ISupportInitialize)(this.btnRemoverEnabled)).EndInit();
            ((ISupportInitialize)(this.btnEditarEnabled)).EndInit();
            ((ISupportInitialize)(this.btnImprimirDisabled)).EndInit();
            ((ISupportInitialize)(this.btnRemoverDisabled)).EndInit();
            ((ISupportInitialize)(this.btnEditarDisabled)).EndInit();
            ((ISupportInitialize)(this.btnSair)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
