namespace Marmore.forms.cruds
{
    partial class frmListaPedidosFabrica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPedidosFabrica));
            this.tmrConsultaDados = new System.Windows.Forms.Timer(this.components);
            this.tbctrlDados = new frmListaPedidosFabrica.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.lvDados = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.id_pedido_item = new System.Windows.Forms.ColumnHeader();
            this.s_cliente = new System.Windows.Forms.ColumnHeader();
            this.s_fabrica = new System.Windows.Forms.ColumnHeader();
            this.s_item_descricao = new System.Windows.Forms.ColumnHeader();
            this.d_data_pedido = new System.Windows.Forms.ColumnHeader();
            this.s_status_analise = new System.Windows.Forms.ColumnHeader();
            this.s_fase_producao = new System.Windows.Forms.ColumnHeader();
            this.s_fase_producao_status = new System.Windows.Forms.ColumnHeader();
            this.s_executor = new System.Windows.Forms.ColumnHeader();
            this.d_data_entrega = new System.Windows.Forms.ColumnHeader();
            this.n_valor = new System.Windows.Forms.ColumnHeader();
            this.btnAtualizar = new System.Windows.Forms.PictureBox();
            this.btnImprimirEnabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverEnabled = new System.Windows.Forms.PictureBox();
            this.btnEditarEnabled = new System.Windows.Forms.PictureBox();
            this.btnImprimirDisabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverDisabled = new System.Windows.Forms.PictureBox();
            this.btnEditarDisabled = new System.Windows.Forms.PictureBox();
            this.btnSair = new System.Windows.Forms.PictureBox();
            this.btnEditar = new System.Windows.Forms.PictureBox();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkFinalizado = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkExecutando = new System.Windows.Forms.CheckBox();
            this.chkNaFila = new System.Windows.Forms.CheckBox();
            this.chkEntrega = new System.Windows.Forms.CheckBox();
            this.chkTriagem = new System.Windows.Forms.CheckBox();
            this.chkVistoria = new System.Windows.Forms.CheckBox();
            this.chkAcabamento = new System.Windows.Forms.CheckBox();
            this.chkSerra = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAprovado = new System.Windows.Forms.CheckBox();
            this.chkEmAnalise = new System.Windows.Forms.CheckBox();
            this.chkRejeitado = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnMenosDataFinal = new System.Windows.Forms.Button();
            this.btnMaisDataFinal = new System.Windows.Forms.Button();
            this.dpDataPOFim = new System.Windows.Forms.DateTimePicker();
            this.btnMenosDataInicial = new System.Windows.Forms.Button();
            this.btnMaisDataInicial = new System.Windows.Forms.Button();
            this.dpDataPOInicio = new System.Windows.Forms.DateTimePicker();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.tbctrlDados.Size = new System.Drawing.Size(1559, 558);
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
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(1551, 525);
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
            this.id_pedido_item,
            this.s_cliente,
            this.s_fabrica,
            this.s_item_descricao,
            this.d_data_pedido,
            this.s_status_analise,
            this.s_fase_producao,
            this.s_fase_producao_status,
            this.s_executor,
            this.d_data_entrega,
            this.n_valor});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(9, 105);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(1412, 369);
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
            // id_pedido_item
            // 
            this.id_pedido_item.Text = "Pedido Loja";
            this.id_pedido_item.Width = 90;
            // 
            // s_cliente
            // 
            this.s_cliente.Text = "Cliente";
            this.s_cliente.Width = 300;
            // 
            // s_fabrica
            // 
            this.s_fabrica.Text = "Fábrica";
            this.s_fabrica.Width = 150;
            // 
            // s_item_descricao
            // 
            this.s_item_descricao.Text = "Produto";
            this.s_item_descricao.Width = 150;
            // 
            // d_data_pedido
            // 
            this.d_data_pedido.Text = "Data Pedido";
            this.d_data_pedido.Width = 140;
            // 
            // s_status_analise
            // 
            this.s_status_analise.Text = "Status Pedido";
            this.s_status_analise.Width = 140;
            // 
            // s_fase_producao
            // 
            this.s_fase_producao.Text = "Fase Produção";
            this.s_fase_producao.Width = 140;
            // 
            // s_fase_producao_status
            // 
            this.s_fase_producao_status.Text = "Status Fase";
            this.s_fase_producao_status.Width = 130;
            // 
            // s_executor
            // 
            this.s_executor.Text = "Executor";
            this.s_executor.Width = 150;
            // 
            // d_data_entrega
            // 
            this.d_data_entrega.Text = "Data Entrega";
            this.d_data_entrega.Width = 162;
            // 
            // n_valor
            // 
            this.n_valor.Text = "Valor";
            this.n_valor.Width = 100;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(139, 480);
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
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditar.InitialImage = null;
            this.btnEditar.Location = new System.Drawing.Point(12, 480);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(121, 38);
            this.btnEditar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEditar.TabIndex = 16;
            this.btnEditar.TabStop = false;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.groupBox2);
            this.grpbxFiltros.Controls.Add(this.groupBox1);
            this.grpbxFiltros.Controls.Add(this.label6);
            this.grpbxFiltros.Controls.Add(this.btnMenosDataFinal);
            this.grpbxFiltros.Controls.Add(this.btnMaisDataFinal);
            this.grpbxFiltros.Controls.Add(this.dpDataPOFim);
            this.grpbxFiltros.Controls.Add(this.btnMenosDataInicial);
            this.grpbxFiltros.Controls.Add(this.btnMaisDataInicial);
            this.grpbxFiltros.Controls.Add(this.dpDataPOInicio);
            this.grpbxFiltros.Controls.Add(this.label2);
            this.grpbxFiltros.Controls.Add(this.txtFiltroPedido);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(1535, 92);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkFinalizado);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.chkExecutando);
            this.groupBox2.Controls.Add(this.chkNaFila);
            this.groupBox2.Controls.Add(this.chkEntrega);
            this.groupBox2.Controls.Add(this.chkTriagem);
            this.groupBox2.Controls.Add(this.chkVistoria);
            this.groupBox2.Controls.Add(this.chkAcabamento);
            this.groupBox2.Controls.Add(this.chkSerra);
            this.groupBox2.Location = new System.Drawing.Point(595, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 70);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fase";
            // 
            // chkFinalizado
            // 
            this.chkFinalizado.AutoSize = true;
            this.chkFinalizado.Checked = true;
            this.chkFinalizado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFinalizado.Location = new System.Drawing.Point(409, 43);
            this.chkFinalizado.Name = "chkFinalizado";
            this.chkFinalizado.Size = new System.Drawing.Size(85, 21);
            this.chkFinalizado.TabIndex = 59;
            this.chkFinalizado.Text = "Finalizado";
            this.chkFinalizado.UseVisualStyleBackColor = true;
            this.chkFinalizado.CheckedChanged += new System.EventHandler(this.chkFinalizado_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(279, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 62);
            this.panel1.TabIndex = 58;
            // 
            // chkExecutando
            // 
            this.chkExecutando.AutoSize = true;
            this.chkExecutando.Checked = true;
            this.chkExecutando.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExecutando.Location = new System.Drawing.Point(309, 43);
            this.chkExecutando.Name = "chkExecutando";
            this.chkExecutando.Size = new System.Drawing.Size(94, 21);
            this.chkExecutando.TabIndex = 57;
            this.chkExecutando.Text = "Executando";
            this.chkExecutando.UseVisualStyleBackColor = true;
            this.chkExecutando.CheckedChanged += new System.EventHandler(this.chkExecutando_CheckedChanged);
            // 
            // chkNaFila
            // 
            this.chkNaFila.AutoSize = true;
            this.chkNaFila.Checked = true;
            this.chkNaFila.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNaFila.Location = new System.Drawing.Point(309, 23);
            this.chkNaFila.Name = "chkNaFila";
            this.chkNaFila.Size = new System.Drawing.Size(65, 21);
            this.chkNaFila.TabIndex = 56;
            this.chkNaFila.Text = "Na fila";
            this.chkNaFila.UseVisualStyleBackColor = true;
            this.chkNaFila.CheckedChanged += new System.EventHandler(this.chkNaFila_CheckedChanged);
            // 
            // chkEntrega
            // 
            this.chkEntrega.AutoSize = true;
            this.chkEntrega.Checked = true;
            this.chkEntrega.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntrega.Location = new System.Drawing.Point(201, 23);
            this.chkEntrega.Name = "chkEntrega";
            this.chkEntrega.Size = new System.Drawing.Size(72, 21);
            this.chkEntrega.TabIndex = 55;
            this.chkEntrega.Text = "Entrega";
            this.chkEntrega.UseVisualStyleBackColor = true;
            this.chkEntrega.CheckedChanged += new System.EventHandler(this.chkEntrega_CheckedChanged);
            // 
            // chkTriagem
            // 
            this.chkTriagem.AutoSize = true;
            this.chkTriagem.Checked = true;
            this.chkTriagem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTriagem.Location = new System.Drawing.Point(124, 44);
            this.chkTriagem.Name = "chkTriagem";
            this.chkTriagem.Size = new System.Drawing.Size(74, 21);
            this.chkTriagem.TabIndex = 54;
            this.chkTriagem.Text = "Triagem";
            this.chkTriagem.UseVisualStyleBackColor = true;
            this.chkTriagem.CheckedChanged += new System.EventHandler(this.chkTriagem_CheckedChanged);
            // 
            // chkVistoria
            // 
            this.chkVistoria.AutoSize = true;
            this.chkVistoria.Checked = true;
            this.chkVistoria.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVistoria.Location = new System.Drawing.Point(124, 23);
            this.chkVistoria.Name = "chkVistoria";
            this.chkVistoria.Size = new System.Drawing.Size(71, 21);
            this.chkVistoria.TabIndex = 53;
            this.chkVistoria.Text = "Vistoria";
            this.chkVistoria.UseVisualStyleBackColor = true;
            this.chkVistoria.CheckedChanged += new System.EventHandler(this.chkVistoria_CheckedChanged);
            // 
            // chkAcabamento
            // 
            this.chkAcabamento.AutoSize = true;
            this.chkAcabamento.Checked = true;
            this.chkAcabamento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcabamento.Location = new System.Drawing.Point(18, 44);
            this.chkAcabamento.Name = "chkAcabamento";
            this.chkAcabamento.Size = new System.Drawing.Size(100, 21);
            this.chkAcabamento.TabIndex = 52;
            this.chkAcabamento.Text = "Acabamento";
            this.chkAcabamento.UseVisualStyleBackColor = true;
            this.chkAcabamento.CheckedChanged += new System.EventHandler(this.chkAcabamento_CheckedChanged);
            // 
            // chkSerra
            // 
            this.chkSerra.AutoSize = true;
            this.chkSerra.Checked = true;
            this.chkSerra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSerra.Location = new System.Drawing.Point(18, 23);
            this.chkSerra.Name = "chkSerra";
            this.chkSerra.Size = new System.Drawing.Size(58, 21);
            this.chkSerra.TabIndex = 51;
            this.chkSerra.Text = "Serra";
            this.chkSerra.UseVisualStyleBackColor = true;
            this.chkSerra.CheckedChanged += new System.EventHandler(this.chkSerra_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAprovado);
            this.groupBox1.Controls.Add(this.chkEmAnalise);
            this.groupBox1.Controls.Add(this.chkRejeitado);
            this.groupBox1.Location = new System.Drawing.Point(381, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(208, 70);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pedido";
            // 
            // chkAprovado
            // 
            this.chkAprovado.AutoSize = true;
            this.chkAprovado.Checked = true;
            this.chkAprovado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAprovado.Location = new System.Drawing.Point(106, 23);
            this.chkAprovado.Name = "chkAprovado";
            this.chkAprovado.Size = new System.Drawing.Size(85, 21);
            this.chkAprovado.TabIndex = 53;
            this.chkAprovado.Text = "Aprovado";
            this.chkAprovado.UseVisualStyleBackColor = true;
            this.chkAprovado.CheckedChanged += new System.EventHandler(this.chkAprovado_CheckedChanged);
            // 
            // chkEmAnalise
            // 
            this.chkEmAnalise.AutoSize = true;
            this.chkEmAnalise.Checked = true;
            this.chkEmAnalise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmAnalise.Location = new System.Drawing.Point(18, 44);
            this.chkEmAnalise.Name = "chkEmAnalise";
            this.chkEmAnalise.Size = new System.Drawing.Size(89, 21);
            this.chkEmAnalise.TabIndex = 52;
            this.chkEmAnalise.Text = "Em análise";
            this.chkEmAnalise.UseVisualStyleBackColor = true;
            this.chkEmAnalise.CheckedChanged += new System.EventHandler(this.chkEmAnalise_CheckedChanged);
            // 
            // chkRejeitado
            // 
            this.chkRejeitado.AutoSize = true;
            this.chkRejeitado.Checked = true;
            this.chkRejeitado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRejeitado.Location = new System.Drawing.Point(18, 23);
            this.chkRejeitado.Name = "chkRejeitado";
            this.chkRejeitado.Size = new System.Drawing.Size(82, 21);
            this.chkRejeitado.TabIndex = 51;
            this.chkRejeitado.Text = "Rejeitado";
            this.chkRejeitado.UseVisualStyleBackColor = true;
            this.chkRejeitado.CheckedChanged += new System.EventHandler(this.chkRejeitado_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1251, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 17);
            this.label6.TabIndex = 49;
            this.label6.Text = "até";
            // 
            // btnMenosDataFinal
            // 
            this.btnMenosDataFinal.Location = new System.Drawing.Point(1171, 60);
            this.btnMenosDataFinal.Name = "btnMenosDataFinal";
            this.btnMenosDataFinal.Size = new System.Drawing.Size(24, 27);
            this.btnMenosDataFinal.TabIndex = 48;
            this.btnMenosDataFinal.Text = "<";
            this.btnMenosDataFinal.UseVisualStyleBackColor = true;
            this.btnMenosDataFinal.Click += new System.EventHandler(this.btnMenosDataFinal_Click);
            // 
            // btnMaisDataFinal
            // 
            this.btnMaisDataFinal.Location = new System.Drawing.Point(1338, 60);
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
            this.dpDataPOFim.Location = new System.Drawing.Point(1201, 60);
            this.dpDataPOFim.Name = "dpDataPOFim";
            this.dpDataPOFim.ShowCheckBox = true;
            this.dpDataPOFim.Size = new System.Drawing.Size(131, 27);
            this.dpDataPOFim.TabIndex = 46;
            this.dpDataPOFim.ValueChanged += new System.EventHandler(this.dpDataPOFim_ValueChanged);
            // 
            // btnMenosDataInicial
            // 
            this.btnMenosDataInicial.Location = new System.Drawing.Point(1171, 16);
            this.btnMenosDataInicial.Name = "btnMenosDataInicial";
            this.btnMenosDataInicial.Size = new System.Drawing.Size(24, 27);
            this.btnMenosDataInicial.TabIndex = 45;
            this.btnMenosDataInicial.Text = "<";
            this.btnMenosDataInicial.UseVisualStyleBackColor = true;
            this.btnMenosDataInicial.Click += new System.EventHandler(this.btnMenosDataInicial_Click);
            // 
            // btnMaisDataInicial
            // 
            this.btnMaisDataInicial.Location = new System.Drawing.Point(1338, 16);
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
            this.dpDataPOInicio.Location = new System.Drawing.Point(1201, 16);
            this.dpDataPOInicio.Name = "dpDataPOInicio";
            this.dpDataPOInicio.ShowCheckBox = true;
            this.dpDataPOInicio.Size = new System.Drawing.Size(131, 27);
            this.dpDataPOInicio.TabIndex = 43;
            this.dpDataPOInicio.ValueChanged += new System.EventHandler(this.dpDataPOInicio_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Pedido Loja";
            // 
            // txtFiltroPedido
            // 
            this.txtFiltroPedido.Location = new System.Drawing.Point(270, 39);
            this.txtFiltroPedido.Name = "txtFiltroPedido";
            this.txtFiltroPedido.Size = new System.Drawing.Size(100, 25);
            this.txtFiltroPedido.TabIndex = 2;
            this.txtFiltroPedido.TextChanged += new System.EventHandler(this.txtFiltroPedido_TextChanged);
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(17, 39);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.Size = new System.Drawing.Size(247, 25);
            this.txtFiltroNome.TabIndex = 1;
            this.txtFiltroNome.TextChanged += new System.EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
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
            // frmListaPedidosFabrica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1370, 599);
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
            this.Name = "frmListaPedidosFabrica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pedidos da Fábrica";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConsultaDadosBase_FormClosed);
            this.Load += new System.EventHandler(this.frmConsultaDadosBase_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConsultaDadosBase_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrConsultaDados;
        private frmListaPedidosFabrica.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.PictureBox btnImprimirEnabled;
        private System.Windows.Forms.PictureBox btnRemoverEnabled;
        private System.Windows.Forms.PictureBox btnEditarEnabled;
        private System.Windows.Forms.PictureBox btnImprimirDisabled;
        private System.Windows.Forms.PictureBox btnRemoverDisabled;
        private System.Windows.Forms.PictureBox btnEditarDisabled;
        private System.Windows.Forms.PictureBox btnSair;
        private System.Windows.Forms.PictureBox btnEditar;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader s_cliente;
        private System.Windows.Forms.ColumnHeader d_data_pedido;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFiltroPedido;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnMenosDataFinal;
        private System.Windows.Forms.Button btnMaisDataFinal;
        private System.Windows.Forms.DateTimePicker dpDataPOFim;
        private System.Windows.Forms.Button btnMenosDataInicial;
        private System.Windows.Forms.Button btnMaisDataInicial;
        private System.Windows.Forms.DateTimePicker dpDataPOInicio;
        private System.Windows.Forms.ColumnHeader d_data_entrega;
        private System.Windows.Forms.ColumnHeader s_status_analise;
        private System.Windows.Forms.ColumnHeader n_valor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAprovado;
        private System.Windows.Forms.CheckBox chkEmAnalise;
        private System.Windows.Forms.CheckBox chkRejeitado;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkTriagem;
        private System.Windows.Forms.CheckBox chkVistoria;
        private System.Windows.Forms.CheckBox chkAcabamento;
        private System.Windows.Forms.CheckBox chkSerra;
        private System.Windows.Forms.CheckBox chkEntrega;
        private System.Windows.Forms.CheckBox chkExecutando;
        private System.Windows.Forms.CheckBox chkNaFila;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ColumnHeader s_item_descricao;
        private System.Windows.Forms.ColumnHeader id_pedido_item;
        private System.Windows.Forms.ColumnHeader s_fase_producao;
        private System.Windows.Forms.CheckBox chkFinalizado;
        private System.Windows.Forms.ColumnHeader s_fase_producao_status;
        private System.Windows.Forms.ColumnHeader s_executor;
        private System.Windows.Forms.ColumnHeader s_fabrica;
    }
}
