namespace Marmore.forms.cruds
{
    partial class frmCadastraPedido
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastraPedido));
            this.tmrConsultaDados = new System.Windows.Forms.Timer(this.components);
            this.tbctrlDados = new frmCadastraPedido.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.lvDados = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.s_cliente = new System.Windows.Forms.ColumnHeader();
            this.d_data_po = new System.Windows.Forms.ColumnHeader();
            this.d_data_pv = new System.Windows.Forms.ColumnHeader();
            this.n_total = new System.Windows.Forms.ColumnHeader();
            this.s_status = new System.Windows.Forms.ColumnHeader();
            this.s_status_producao = new System.Windows.Forms.ColumnHeader();
            this.s_possui_atraso = new System.Windows.Forms.ColumnHeader();
            this.s_comissionado = new System.Windows.Forms.ColumnHeader();
            this.s_motivo_cancelamento_descricao = new System.Windows.Forms.ColumnHeader();
            this.s_motivo_cancelamento_extra = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.voltarPPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarPedidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAtualizar = new System.Windows.Forms.PictureBox();
            this.btnImprimirEnabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverEnabled = new System.Windows.Forms.PictureBox();
            this.btnEditarEnabled = new System.Windows.Forms.PictureBox();
            this.btnImprimirDisabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverDisabled = new System.Windows.Forms.PictureBox();
            this.btnEditarDisabled = new System.Windows.Forms.PictureBox();
            this.btnSair = new System.Windows.Forms.PictureBox();
            this.btnImprimir = new System.Windows.Forms.PictureBox();
            this.btnRemover = new System.Windows.Forms.PictureBox();
            this.btnEditar = new System.Windows.Forms.PictureBox();
            this.btnNovo = new System.Windows.Forms.PictureBox();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.guna2VSeparator5 = new Guna.UI2.WinForms.Guna2VSeparator();
            this.guna2VSeparator4 = new Guna.UI2.WinForms.Guna2VSeparator();
            this.guna2VSeparator3 = new Guna.UI2.WinForms.Guna2VSeparator();
            this.guna2VSeparator2 = new Guna.UI2.WinForms.Guna2VSeparator();
            this.guna2VSeparator1 = new Guna.UI2.WinForms.Guna2VSeparator();
            this.chkPedidoCancelado = new System.Windows.Forms.CheckBox();
            this.chkNaoComissionado = new System.Windows.Forms.CheckBox();
            this.chkComissionado = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMenosDataFinal = new System.Windows.Forms.Button();
            this.btnMaisDataFinal = new System.Windows.Forms.Button();
            this.dpDataPOFim = new System.Windows.Forms.DateTimePicker();
            this.btnMenosDataInicial = new System.Windows.Forms.Button();
            this.btnMaisDataInicial = new System.Windows.Forms.Button();
            this.dpDataPOInicio = new System.Windows.Forms.DateTimePicker();
            this.chkSemAtraso = new System.Windows.Forms.CheckBox();
            this.chkComAtraso = new System.Windows.Forms.CheckBox();
            this.chkAgendado = new System.Windows.Forms.CheckBox();
            this.chkNaoAgendado = new System.Windows.Forms.CheckBox();
            this.chkConcluido = new System.Windows.Forms.CheckBox();
            this.chkOrcamento = new System.Windows.Forms.CheckBox();
            this.chkPedidoVenda = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFiltroPedido = new System.Windows.Forms.TextBox();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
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
            this.tbctrlDados.Location = new System.Drawing.Point(0, 29);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1433, 558);
            this.tbctrlDados.TabIndex = 13;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnImprimirEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnImprimirDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Controls.Add(this.btnImprimir);
            this.tbpgListaConsulta.Controls.Add(this.btnRemover);
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.btnNovo);
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(1425, 525);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // lvDados
            // 
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.s_cliente,
            this.d_data_po,
            this.d_data_pv,
            this.n_total,
            this.s_status,
            this.s_status_producao,
            this.s_possui_atraso,
            this.s_comissionado,
            this.s_motivo_cancelamento_descricao,
            this.s_motivo_cancelamento_extra});
            this.lvDados.ContextMenuStrip = this.contextMenuStrip;
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(8, 127);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(1409, 346);
            this.lvDados.TabIndex = 14;
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDados_ColumnClick);
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "Código";
            this.id.Width = 76;
            // 
            // s_cliente
            // 
            this.s_cliente.Text = "Cliente";
            this.s_cliente.Width = 291;
            // 
            // d_data_po
            // 
            this.d_data_po.Text = "Data PO";
            this.d_data_po.Width = 116;
            // 
            // d_data_pv
            // 
            this.d_data_pv.Text = "Data PV";
            this.d_data_pv.Width = 116;
            // 
            // n_total
            // 
            this.n_total.Text = "Total";
            this.n_total.Width = 120;
            // 
            // s_status
            // 
            this.s_status.Text = "Status";
            this.s_status.Width = 120;
            // 
            // s_status_producao
            // 
            this.s_status_producao.Text = "Status Produção";
            this.s_status_producao.Width = 160;
            // 
            // s_possui_atraso
            // 
            this.s_possui_atraso.Text = "Parcela em atraso";
            this.s_possui_atraso.Width = 130;
            // 
            // s_comissionado
            // 
            this.s_comissionado.Text = "Comissionado";
            this.s_comissionado.Width = 112;
            // 
            // s_motivo_cancelamento_descricao
            // 
            this.s_motivo_cancelamento_descricao.Text = "Motivo Cancelamento";
            this.s_motivo_cancelamento_descricao.Width = 100;
            // 
            // s_motivo_cancelamento_extra
            // 
            this.s_motivo_cancelamento_extra.Text = "Motivo cancelamento extra";
            this.s_motivo_cancelamento_extra.Width = 120;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voltarPPOToolStripMenuItem,
            this.cancelarPedidoToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(161, 48);
            // 
            // voltarPPOToolStripMenuItem
            // 
            this.voltarPPOToolStripMenuItem.Name = "voltarPPOToolStripMenuItem";
            this.voltarPPOToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.voltarPPOToolStripMenuItem.Text = "Voltar p/ PO";
            this.voltarPPOToolStripMenuItem.Click += new System.EventHandler(this.voltarPPOToolStripMenuItem_Click);
            // 
            // cancelarPedidoToolStripMenuItem
            // 
            this.cancelarPedidoToolStripMenuItem.Name = "cancelarPedidoToolStripMenuItem";
            this.cancelarPedidoToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.cancelarPedidoToolStripMenuItem.Text = "Cancelar Pedido";
            this.cancelarPedidoToolStripMenuItem.Click += new System.EventHandler(this.cancelarPedidoToolStripMenuItem_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(516, 480);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(121, 38);
            this.btnAtualizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnAtualizar.TabIndex = 27;
            this.btnAtualizar.TabStop = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnImprimirEnabled
            // 
            this.btnImprimirEnabled.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirEnabled.Image")));
            this.btnImprimirEnabled.Location = new System.Drawing.Point(389, 298);
            this.btnImprimirEnabled.Name = "btnImprimirEnabled";
            this.btnImprimirEnabled.Size = new System.Drawing.Size(121, 38);
            this.btnImprimirEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimirEnabled.TabIndex = 25;
            this.btnImprimirEnabled.TabStop = false;
            this.btnImprimirEnabled.Visible = false;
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
            // btnImprimirDisabled
            // 
            this.btnImprimirDisabled.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirDisabled.Image")));
            this.btnImprimirDisabled.Location = new System.Drawing.Point(389, 342);
            this.btnImprimirDisabled.Name = "btnImprimirDisabled";
            this.btnImprimirDisabled.Size = new System.Drawing.Size(121, 38);
            this.btnImprimirDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimirDisabled.TabIndex = 22;
            this.btnImprimirDisabled.TabStop = false;
            this.btnImprimirDisabled.Visible = false;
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
            this.btnSair.Location = new System.Drawing.Point(1296, 480);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSair.TabIndex = 19;
            this.btnSair.TabStop = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Location = new System.Drawing.Point(389, 480);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(121, 38);
            this.btnImprimir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimir.TabIndex = 18;
            this.btnImprimir.TabStop = false;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemover.Location = new System.Drawing.Point(262, 480);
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
            this.btnEditar.Location = new System.Drawing.Point(135, 480);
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
            this.btnNovo.Location = new System.Drawing.Point(8, 480);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(121, 38);
            this.btnNovo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNovo.TabIndex = 15;
            this.btnNovo.TabStop = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.guna2VSeparator5);
            this.grpbxFiltros.Controls.Add(this.guna2VSeparator4);
            this.grpbxFiltros.Controls.Add(this.guna2VSeparator3);
            this.grpbxFiltros.Controls.Add(this.guna2VSeparator2);
            this.grpbxFiltros.Controls.Add(this.guna2VSeparator1);
            this.grpbxFiltros.Controls.Add(this.chkPedidoCancelado);
            this.grpbxFiltros.Controls.Add(this.chkNaoComissionado);
            this.grpbxFiltros.Controls.Add(this.chkComissionado);
            this.grpbxFiltros.Controls.Add(this.label6);
            this.grpbxFiltros.Controls.Add(this.btnMenosDataFinal);
            this.grpbxFiltros.Controls.Add(this.btnMaisDataFinal);
            this.grpbxFiltros.Controls.Add(this.dpDataPOFim);
            this.grpbxFiltros.Controls.Add(this.btnMenosDataInicial);
            this.grpbxFiltros.Controls.Add(this.btnMaisDataInicial);
            this.grpbxFiltros.Controls.Add(this.dpDataPOInicio);
            this.grpbxFiltros.Controls.Add(this.chkSemAtraso);
            this.grpbxFiltros.Controls.Add(this.chkComAtraso);
            this.grpbxFiltros.Controls.Add(this.chkAgendado);
            this.grpbxFiltros.Controls.Add(this.chkNaoAgendado);
            this.grpbxFiltros.Controls.Add(this.chkConcluido);
            this.grpbxFiltros.Controls.Add(this.chkOrcamento);
            this.grpbxFiltros.Controls.Add(this.chkPedidoVenda);
            this.grpbxFiltros.Controls.Add(this.label2);
            this.grpbxFiltros.Controls.Add(this.txtFiltroPedido);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(1409, 101);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // guna2VSeparator5
            // 
            this.guna2VSeparator5.Location = new System.Drawing.Point(275, 11);
            this.guna2VSeparator5.Name = "guna2VSeparator5";
            this.guna2VSeparator5.Size = new System.Drawing.Size(8, 84);
            this.guna2VSeparator5.TabIndex = 57;
            // 
            // guna2VSeparator4
            // 
            this.guna2VSeparator4.Location = new System.Drawing.Point(814, 11);
            this.guna2VSeparator4.Name = "guna2VSeparator4";
            this.guna2VSeparator4.Size = new System.Drawing.Size(8, 84);
            this.guna2VSeparator4.TabIndex = 56;
            // 
            // guna2VSeparator3
            // 
            this.guna2VSeparator3.Location = new System.Drawing.Point(669, 11);
            this.guna2VSeparator3.Name = "guna2VSeparator3";
            this.guna2VSeparator3.Size = new System.Drawing.Size(8, 84);
            this.guna2VSeparator3.TabIndex = 55;
            // 
            // guna2VSeparator2
            // 
            this.guna2VSeparator2.Location = new System.Drawing.Point(572, 12);
            this.guna2VSeparator2.Name = "guna2VSeparator2";
            this.guna2VSeparator2.Size = new System.Drawing.Size(8, 84);
            this.guna2VSeparator2.TabIndex = 54;
            // 
            // guna2VSeparator1
            // 
            this.guna2VSeparator1.Location = new System.Drawing.Point(437, 12);
            this.guna2VSeparator1.Name = "guna2VSeparator1";
            this.guna2VSeparator1.Size = new System.Drawing.Size(8, 84);
            this.guna2VSeparator1.TabIndex = 53;
            // 
            // chkPedidoCancelado
            // 
            this.chkPedidoCancelado.AutoSize = true;
            this.chkPedidoCancelado.Location = new System.Drawing.Point(297, 63);
            this.chkPedidoCancelado.Name = "chkPedidoCancelado";
            this.chkPedidoCancelado.Size = new System.Drawing.Size(94, 21);
            this.chkPedidoCancelado.TabIndex = 52;
            this.chkPedidoCancelado.Text = "Cancelados";
            this.chkPedidoCancelado.UseVisualStyleBackColor = true;
            this.chkPedidoCancelado.CheckedChanged += new System.EventHandler(this.chkPedidoCancelado_CheckedChanged);
            // 
            // chkNaoComissionado
            // 
            this.chkNaoComissionado.AutoSize = true;
            this.chkNaoComissionado.Checked = true;
            this.chkNaoComissionado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNaoComissionado.Location = new System.Drawing.Point(683, 32);
            this.chkNaoComissionado.Name = "chkNaoComissionado";
            this.chkNaoComissionado.Size = new System.Drawing.Size(139, 21);
            this.chkNaoComissionado.TabIndex = 51;
            this.chkNaoComissionado.Text = "Nao Comissionado";
            this.chkNaoComissionado.UseVisualStyleBackColor = true;
            this.chkNaoComissionado.CheckedChanged += new System.EventHandler(this.chkNaoComissionado_CheckedChanged);
            // 
            // chkComissionado
            // 
            this.chkComissionado.AutoSize = true;
            this.chkComissionado.Checked = true;
            this.chkComissionado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComissionado.Location = new System.Drawing.Point(683, 11);
            this.chkComissionado.Name = "chkComissionado";
            this.chkComissionado.Size = new System.Drawing.Size(110, 21);
            this.chkComissionado.TabIndex = 50;
            this.chkComissionado.Text = "Comissionado";
            this.chkComissionado.UseVisualStyleBackColor = true;
            this.chkComissionado.CheckedChanged += new System.EventHandler(this.chkComissionado_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(915, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 17);
            this.label6.TabIndex = 49;
            this.label6.Text = "até";
            // 
            // btnMenosDataFinal
            // 
            this.btnMenosDataFinal.Location = new System.Drawing.Point(835, 55);
            this.btnMenosDataFinal.Name = "btnMenosDataFinal";
            this.btnMenosDataFinal.Size = new System.Drawing.Size(24, 27);
            this.btnMenosDataFinal.TabIndex = 48;
            this.btnMenosDataFinal.Text = "<";
            this.btnMenosDataFinal.UseVisualStyleBackColor = true;
            this.btnMenosDataFinal.Click += new System.EventHandler(this.btnMenosDataFinal_Click);
            // 
            // btnMaisDataFinal
            // 
            this.btnMaisDataFinal.Location = new System.Drawing.Point(1002, 55);
            this.btnMaisDataFinal.Name = "btnMaisDataFinal";
            this.btnMaisDataFinal.Size = new System.Drawing.Size(24, 27);
            this.btnMaisDataFinal.TabIndex = 47;
            this.btnMaisDataFinal.Text = ">";
            this.btnMaisDataFinal.UseVisualStyleBackColor = true;
            this.btnMaisDataFinal.Click += new System.EventHandler(this.btnMaisDataFinal_Click);
            // 
            // dpDataPOFim
            // 
            this.dpDataPOFim.Checked = false;
            this.dpDataPOFim.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpDataPOFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpDataPOFim.Location = new System.Drawing.Point(865, 55);
            this.dpDataPOFim.Name = "dpDataPOFim";
            this.dpDataPOFim.ShowCheckBox = true;
            this.dpDataPOFim.Size = new System.Drawing.Size(131, 27);
            this.dpDataPOFim.TabIndex = 46;
            this.dpDataPOFim.ValueChanged += new System.EventHandler(this.dpDataPOFim_ValueChanged);
            // 
            // btnMenosDataInicial
            // 
            this.btnMenosDataInicial.Location = new System.Drawing.Point(835, 11);
            this.btnMenosDataInicial.Name = "btnMenosDataInicial";
            this.btnMenosDataInicial.Size = new System.Drawing.Size(24, 27);
            this.btnMenosDataInicial.TabIndex = 45;
            this.btnMenosDataInicial.Text = "<";
            this.btnMenosDataInicial.UseVisualStyleBackColor = true;
            this.btnMenosDataInicial.Click += new System.EventHandler(this.btnMenosDataInicial_Click);
            // 
            // btnMaisDataInicial
            // 
            this.btnMaisDataInicial.Location = new System.Drawing.Point(1002, 11);
            this.btnMaisDataInicial.Name = "btnMaisDataInicial";
            this.btnMaisDataInicial.Size = new System.Drawing.Size(24, 27);
            this.btnMaisDataInicial.TabIndex = 44;
            this.btnMaisDataInicial.Text = ">";
            this.btnMaisDataInicial.UseVisualStyleBackColor = true;
            this.btnMaisDataInicial.Click += new System.EventHandler(this.btnMaisDataInicial_Click);
            // 
            // dpDataPOInicio
            // 
            this.dpDataPOInicio.Checked = false;
            this.dpDataPOInicio.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpDataPOInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpDataPOInicio.Location = new System.Drawing.Point(865, 11);
            this.dpDataPOInicio.Name = "dpDataPOInicio";
            this.dpDataPOInicio.ShowCheckBox = true;
            this.dpDataPOInicio.Size = new System.Drawing.Size(131, 27);
            this.dpDataPOInicio.TabIndex = 43;
            this.dpDataPOInicio.ValueChanged += new System.EventHandler(this.dpDataPOInicio_ValueChanged);
            // 
            // chkSemAtraso
            // 
            this.chkSemAtraso.AutoSize = true;
            this.chkSemAtraso.Checked = true;
            this.chkSemAtraso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSemAtraso.Location = new System.Drawing.Point(586, 32);
            this.chkSemAtraso.Name = "chkSemAtraso";
            this.chkSemAtraso.Size = new System.Drawing.Size(81, 21);
            this.chkSemAtraso.TabIndex = 10;
            this.chkSemAtraso.Text = "S/ Atraso";
            this.chkSemAtraso.UseVisualStyleBackColor = true;
            this.chkSemAtraso.CheckedChanged += new System.EventHandler(this.chkSemAtraso_CheckedChanged);
            // 
            // chkComAtraso
            // 
            this.chkComAtraso.AutoSize = true;
            this.chkComAtraso.Checked = true;
            this.chkComAtraso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkComAtraso.Location = new System.Drawing.Point(586, 11);
            this.chkComAtraso.Name = "chkComAtraso";
            this.chkComAtraso.Size = new System.Drawing.Size(82, 21);
            this.chkComAtraso.TabIndex = 9;
            this.chkComAtraso.Text = "C/ Atraso";
            this.chkComAtraso.UseVisualStyleBackColor = true;
            this.chkComAtraso.CheckedChanged += new System.EventHandler(this.chkComAtraso_CheckedChanged);
            // 
            // chkAgendado
            // 
            this.chkAgendado.AutoSize = true;
            this.chkAgendado.Location = new System.Drawing.Point(451, 35);
            this.chkAgendado.Name = "chkAgendado";
            this.chkAgendado.Size = new System.Drawing.Size(94, 21);
            this.chkAgendado.TabIndex = 8;
            this.chkAgendado.Text = "Agendados";
            this.chkAgendado.UseVisualStyleBackColor = true;
            this.chkAgendado.CheckedChanged += new System.EventHandler(this.chkAgendado_CheckedChanged);
            // 
            // chkNaoAgendado
            // 
            this.chkNaoAgendado.AutoSize = true;
            this.chkNaoAgendado.Location = new System.Drawing.Point(451, 11);
            this.chkNaoAgendado.Name = "chkNaoAgendado";
            this.chkNaoAgendado.Size = new System.Drawing.Size(122, 21);
            this.chkNaoAgendado.TabIndex = 7;
            this.chkNaoAgendado.Text = "Não agendados";
            this.chkNaoAgendado.UseVisualStyleBackColor = true;
            this.chkNaoAgendado.CheckedChanged += new System.EventHandler(this.chkNaoAgendado_CheckedChanged);
            // 
            // chkConcluido
            // 
            this.chkConcluido.AutoSize = true;
            this.chkConcluido.Location = new System.Drawing.Point(451, 59);
            this.chkConcluido.Name = "chkConcluido";
            this.chkConcluido.Size = new System.Drawing.Size(91, 21);
            this.chkConcluido.TabIndex = 6;
            this.chkConcluido.Text = "Concluídos";
            this.chkConcluido.UseVisualStyleBackColor = true;
            this.chkConcluido.CheckedChanged += new System.EventHandler(this.chkConcluido_CheckedChanged);
            // 
            // chkOrcamento
            // 
            this.chkOrcamento.AutoSize = true;
            this.chkOrcamento.Location = new System.Drawing.Point(297, 16);
            this.chkOrcamento.Name = "chkOrcamento";
            this.chkOrcamento.Size = new System.Drawing.Size(98, 21);
            this.chkOrcamento.TabIndex = 5;
            this.chkOrcamento.Text = "Orçamentos";
            this.chkOrcamento.UseVisualStyleBackColor = true;
            this.chkOrcamento.CheckedChanged += new System.EventHandler(this.chkOrcamento_CheckedChanged);
            // 
            // chkPedidoVenda
            // 
            this.chkPedidoVenda.AutoSize = true;
            this.chkPedidoVenda.Location = new System.Drawing.Point(297, 39);
            this.chkPedidoVenda.Name = "chkPedidoVenda";
            this.chkPedidoVenda.Size = new System.Drawing.Size(133, 21);
            this.chkPedidoVenda.TabIndex = 4;
            this.chkPedidoVenda.Text = "Pedidos de Venda";
            this.chkPedidoVenda.UseVisualStyleBackColor = true;
            this.chkPedidoVenda.CheckedChanged += new System.EventHandler(this.chkPedidoVenda_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Pedido";
            // 
            // txtFiltroPedido
            // 
            this.txtFiltroPedido.Location = new System.Drawing.Point(59, 66);
            this.txtFiltroPedido.Name = "txtFiltroPedido";
            this.txtFiltroPedido.Size = new System.Drawing.Size(100, 25);
            this.txtFiltroPedido.TabIndex = 2;
            this.txtFiltroPedido.TextChanged += new System.EventHandler(this.txtFiltroPedido_TextChanged);
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(59, 35);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.Size = new System.Drawing.Size(210, 25);
            this.txtFiltroNome.TabIndex = 1;
            this.txtFiltroNome.TextChanged += new System.EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Cliente";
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
            // frmCadastraPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1433, 599);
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
            this.Name = "frmCadastraPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro de Pedidos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConsultaDadosBase_FormClosed);
            this.Load += new System.EventHandler(this.frmConsultaDadosBase_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConsultaDadosBase_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrConsultaDados;
        private frmCadastraPedido.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.PictureBox btnImprimirEnabled;
        private System.Windows.Forms.PictureBox btnRemoverEnabled;
        private System.Windows.Forms.PictureBox btnEditarEnabled;
        private System.Windows.Forms.PictureBox btnImprimirDisabled;
        private System.Windows.Forms.PictureBox btnRemoverDisabled;
        private System.Windows.Forms.PictureBox btnEditarDisabled;
        private System.Windows.Forms.PictureBox btnSair;
        private System.Windows.Forms.PictureBox btnImprimir;
        private System.Windows.Forms.PictureBox btnRemover;
        private System.Windows.Forms.PictureBox btnEditar;
        private System.Windows.Forms.PictureBox btnNovo;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader s_cliente;
        private System.Windows.Forms.ColumnHeader d_data_po;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ColumnHeader n_total;
        private System.Windows.Forms.ColumnHeader s_status;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFiltroPedido;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.CheckBox chkOrcamento;
        private System.Windows.Forms.CheckBox chkPedidoVenda;
        private System.Windows.Forms.ColumnHeader s_status_producao;
        private System.Windows.Forms.CheckBox chkConcluido;
        private System.Windows.Forms.CheckBox chkNaoAgendado;
        private System.Windows.Forms.CheckBox chkAgendado;
        private System.Windows.Forms.CheckBox chkSemAtraso;
        private System.Windows.Forms.CheckBox chkComAtraso;
        private System.Windows.Forms.ColumnHeader s_possui_atraso;
        private System.Windows.Forms.ColumnHeader d_data_pv;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnMenosDataFinal;
        private System.Windows.Forms.Button btnMaisDataFinal;
        private System.Windows.Forms.DateTimePicker dpDataPOFim;
        private System.Windows.Forms.Button btnMenosDataInicial;
        private System.Windows.Forms.Button btnMaisDataInicial;
        private System.Windows.Forms.DateTimePicker dpDataPOInicio;
        private System.Windows.Forms.ColumnHeader s_comissionado;
        private System.Windows.Forms.CheckBox chkNaoComissionado;
        private System.Windows.Forms.CheckBox chkComissionado;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem voltarPPOToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkPedidoCancelado;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator1;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator5;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator4;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator3;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator2;
        private System.Windows.Forms.ColumnHeader s_motivo_cancelamento_descricao;
        private System.Windows.Forms.ColumnHeader s_motivo_cancelamento_extra;
        private System.Windows.Forms.ToolStripMenuItem cancelarPedidoToolStripMenuItem;
    }
}
