namespace Marmore.forms.cruds
{
    partial class frmAdmCadastraEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmCadastraEmpresa));
            this.tbctrlDados = new CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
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
            this.lvDados = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbpgDetalhes = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbRegiao = new System.Windows.Forms.ComboBox();
            this.btnWhatsapp = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtContratoVenda = new System.Windows.Forms.TextBox();
            this.txtCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.rbCNPJ = new System.Windows.Forms.RadioButton();
            this.rbCPF = new System.Windows.Forms.RadioButton();
            this.btnRemoverFuncionalidade = new Guna.UI2.WinForms.Guna2Button();
            this.lvDadosFuncionalidade = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnAdicionarFuncionalidade = new Guna.UI2.WinForms.Guna2Button();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbFuncionalidade = new System.Windows.Forms.ComboBox();
            this.cbLoja = new System.Windows.Forms.CheckBox();
            this.cbFabrica = new System.Windows.Forms.CheckBox();
            this.btnRemoverFabrica = new Guna.UI2.WinForms.Guna2Button();
            this.lvDadosFabrica = new System.Windows.Forms.ListView();
            this.col_IdFabrica = new System.Windows.Forms.ColumnHeader();
            this.cl_fabrica = new System.Windows.Forms.ColumnHeader();
            this.btnAdicionarFabrica = new Guna.UI2.WinForms.Guna2Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbFabrica = new System.Windows.Forms.ComboBox();
            this.txtComissao = new System.Windows.Forms.TextBox();
            this.lblComissao = new System.Windows.Forms.Label();
            this.rbAtivo = new JCS.ToggleSwitch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btGerarLicenca = new System.Windows.Forms.Button();
            this.btnPrecosPersonalizados = new System.Windows.Forms.Button();
            this.txtFimVigencia = new System.Windows.Forms.TextBox();
            this.txtInicioVigencia = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtChaveLicenca = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbTipoLicenca = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbTipoEmpresa = new System.Windows.Forms.ComboBox();
            this.txtSenhaUsuarioMaster = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEmailUsuarioMaster = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCidade = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCEP = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.PictureBox();
            this.btnCancelar = new System.Windows.Forms.PictureBox();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.s_regiao = new System.Windows.Forms.ColumnHeader();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
            this.tbpgDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWhatsapp)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Controls.Add(this.tbpgDetalhes);
            this.tbctrlDados.Location = new System.Drawing.Point(9, 34);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(899, 568);
            this.tbctrlDados.TabIndex = 13;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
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
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(891, 535);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(514, 478);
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
            this.btnSair.Location = new System.Drawing.Point(738, 622);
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
            this.btnImprimir.Location = new System.Drawing.Point(387, 478);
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
            this.btnRemover.Location = new System.Drawing.Point(260, 478);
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
            this.btnEditar.Location = new System.Drawing.Point(133, 478);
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
            this.btnNovo.Location = new System.Drawing.Point(6, 478);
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
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.s_regiao});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(8, 88);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(851, 384);
            this.lvDados.TabIndex = 14;
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Código";
            this.columnHeader1.Width = 76;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nome";
            this.columnHeader2.Width = 418;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Tipo";
            this.columnHeader3.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Quem vendeu";
            this.columnHeader6.Width = 400;
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(851, 76);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(17, 39);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.Size = new System.Drawing.Size(309, 25);
            this.txtFiltroNome.TabIndex = 1;
            this.txtFiltroNome.TextChanged += new System.EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Nome ou código";
            // 
            // tbpgDetalhes
            // 
            this.tbpgDetalhes.AutoScroll = true;
            this.tbpgDetalhes.BackColor = System.Drawing.Color.White;
            this.tbpgDetalhes.Controls.Add(this.label20);
            this.tbpgDetalhes.Controls.Add(this.cmbRegiao);
            this.tbpgDetalhes.Controls.Add(this.btnWhatsapp);
            this.tbpgDetalhes.Controls.Add(this.label11);
            this.tbpgDetalhes.Controls.Add(this.txtContratoVenda);
            this.tbpgDetalhes.Controls.Add(this.txtCnpjCpf);
            this.tbpgDetalhes.Controls.Add(this.rbCNPJ);
            this.tbpgDetalhes.Controls.Add(this.rbCPF);
            this.tbpgDetalhes.Controls.Add(this.btnRemoverFuncionalidade);
            this.tbpgDetalhes.Controls.Add(this.lvDadosFuncionalidade);
            this.tbpgDetalhes.Controls.Add(this.btnAdicionarFuncionalidade);
            this.tbpgDetalhes.Controls.Add(this.label21);
            this.tbpgDetalhes.Controls.Add(this.cmbFuncionalidade);
            this.tbpgDetalhes.Controls.Add(this.cbLoja);
            this.tbpgDetalhes.Controls.Add(this.cbFabrica);
            this.tbpgDetalhes.Controls.Add(this.btnRemoverFabrica);
            this.tbpgDetalhes.Controls.Add(this.lvDadosFabrica);
            this.tbpgDetalhes.Controls.Add(this.btnAdicionarFabrica);
            this.tbpgDetalhes.Controls.Add(this.label19);
            this.tbpgDetalhes.Controls.Add(this.cmbFabrica);
            this.tbpgDetalhes.Controls.Add(this.txtComissao);
            this.tbpgDetalhes.Controls.Add(this.lblComissao);
            this.tbpgDetalhes.Controls.Add(this.rbAtivo);
            this.tbpgDetalhes.Controls.Add(this.groupBox1);
            this.tbpgDetalhes.Controls.Add(this.label18);
            this.tbpgDetalhes.Controls.Add(this.cmbTipoEmpresa);
            this.tbpgDetalhes.Controls.Add(this.txtSenhaUsuarioMaster);
            this.tbpgDetalhes.Controls.Add(this.label16);
            this.tbpgDetalhes.Controls.Add(this.txtEmailUsuarioMaster);
            this.tbpgDetalhes.Controls.Add(this.label17);
            this.tbpgDetalhes.Controls.Add(this.txtBairro);
            this.tbpgDetalhes.Controls.Add(this.label9);
            this.tbpgDetalhes.Controls.Add(this.txtCidade);
            this.tbpgDetalhes.Controls.Add(this.label8);
            this.tbpgDetalhes.Controls.Add(this.txtCEP);
            this.tbpgDetalhes.Controls.Add(this.label7);
            this.tbpgDetalhes.Controls.Add(this.txtComplemento);
            this.tbpgDetalhes.Controls.Add(this.label6);
            this.tbpgDetalhes.Controls.Add(this.txtNumero);
            this.tbpgDetalhes.Controls.Add(this.label5);
            this.tbpgDetalhes.Controls.Add(this.txtEndereco);
            this.tbpgDetalhes.Controls.Add(this.label4);
            this.tbpgDetalhes.Controls.Add(this.txtTelefone);
            this.tbpgDetalhes.Controls.Add(this.label3);
            this.tbpgDetalhes.Controls.Add(this.label2);
            this.tbpgDetalhes.Controls.Add(this.cmbEstado);
            this.tbpgDetalhes.Controls.Add(this.txtNome);
            this.tbpgDetalhes.Controls.Add(this.label1);
            this.tbpgDetalhes.Controls.Add(this.btnOK);
            this.tbpgDetalhes.Controls.Add(this.btnCancelar);
            this.tbpgDetalhes.Location = new System.Drawing.Point(4, 29);
            this.tbpgDetalhes.Name = "tbpgDetalhes";
            this.tbpgDetalhes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDetalhes.Size = new System.Drawing.Size(891, 535);
            this.tbpgDetalhes.TabIndex = 0;
            this.tbpgDetalhes.Text = "Detalhes";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(369, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 17);
            this.label20.TabIndex = 80;
            this.label20.Text = "Região";
            // 
            // cmbRegiao
            // 
            this.cmbRegiao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRegiao.FormattingEnabled = true;
            this.cmbRegiao.Location = new System.Drawing.Point(352, 23);
            this.cmbRegiao.Name = "cmbRegiao";
            this.cmbRegiao.Size = new System.Drawing.Size(272, 25);
            this.cmbRegiao.TabIndex = 1;
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWhatsapp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("btnWhatsapp.Image")));
            this.btnWhatsapp.Location = new System.Drawing.Point(768, 23);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Size = new System.Drawing.Size(24, 22);
            this.btnWhatsapp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnWhatsapp.TabIndex = 78;
            this.btnWhatsapp.TabStop = false;
            this.btnWhatsapp.Click += new System.EventHandler(this.btnWhatsapp_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(467, 286);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(206, 17);
            this.label11.TabIndex = 77;
            this.label11.Text = "O que foi acordado com o cliente";
            // 
            // txtContratoVenda
            // 
            this.txtContratoVenda.Location = new System.Drawing.Point(470, 306);
            this.txtContratoVenda.Multiline = true;
            this.txtContratoVenda.Name = "txtContratoVenda";
            this.txtContratoVenda.Size = new System.Drawing.Size(388, 231);
            this.txtContratoVenda.TabIndex = 76;
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCnpjCpf.Location = new System.Drawing.Point(509, 122);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new System.Drawing.Size(251, 25);
            this.txtCnpjCpf.TabIndex = 75;
            // 
            // rbCNPJ
            // 
            this.rbCNPJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCNPJ.AutoSize = true;
            this.rbCNPJ.Location = new System.Drawing.Point(545, 102);
            this.rbCNPJ.Name = "rbCNPJ";
            this.rbCNPJ.Size = new System.Drawing.Size(55, 21);
            this.rbCNPJ.TabIndex = 74;
            this.rbCNPJ.TabStop = true;
            this.rbCNPJ.Text = "CNPJ";
            this.rbCNPJ.UseVisualStyleBackColor = true;
            this.rbCNPJ.CheckedChanged += new System.EventHandler(this.rbCNPJ_CheckedChanged);
            // 
            // rbCPF
            // 
            this.rbCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbCPF.AutoSize = true;
            this.rbCPF.Checked = true;
            this.rbCPF.Location = new System.Drawing.Point(492, 102);
            this.rbCPF.Name = "rbCPF";
            this.rbCPF.Size = new System.Drawing.Size(47, 21);
            this.rbCPF.TabIndex = 73;
            this.rbCPF.TabStop = true;
            this.rbCPF.Text = "CPF";
            this.rbCPF.UseVisualStyleBackColor = true;
            this.rbCPF.CheckedChanged += new System.EventHandler(this.rbCPF_CheckedChanged);
            // 
            // btnRemoverFuncionalidade
            // 
            this.btnRemoverFuncionalidade.BorderRadius = 15;
            this.btnRemoverFuncionalidade.CheckedState.Parent = this.btnRemoverFuncionalidade;
            this.btnRemoverFuncionalidade.CustomImages.Parent = this.btnRemoverFuncionalidade;
            this.btnRemoverFuncionalidade.DisabledState.Parent = this.btnRemoverFuncionalidade;
            this.btnRemoverFuncionalidade.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRemoverFuncionalidade.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemoverFuncionalidade.ForeColor = System.Drawing.Color.White;
            this.btnRemoverFuncionalidade.HoverState.Parent = this.btnRemoverFuncionalidade;
            this.btnRemoverFuncionalidade.Location = new System.Drawing.Point(12, 597);
            this.btnRemoverFuncionalidade.Name = "btnRemoverFuncionalidade";
            this.btnRemoverFuncionalidade.ShadowDecoration.Parent = this.btnRemoverFuncionalidade;
            this.btnRemoverFuncionalidade.Size = new System.Drawing.Size(119, 37);
            this.btnRemoverFuncionalidade.TabIndex = 70;
            this.btnRemoverFuncionalidade.Text = "Remover";
            this.btnRemoverFuncionalidade.TextOffset = new System.Drawing.Point(1, 0);
            this.btnRemoverFuncionalidade.Click += new System.EventHandler(this.btnRemoverFuncionalidade_Click_1);
            // 
            // lvDadosFuncionalidade
            // 
            this.lvDadosFuncionalidade.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.lvDadosFuncionalidade.FullRowSelect = true;
            this.lvDadosFuncionalidade.HideSelection = false;
            this.lvDadosFuncionalidade.Location = new System.Drawing.Point(17, 484);
            this.lvDadosFuncionalidade.Name = "lvDadosFuncionalidade";
            this.lvDadosFuncionalidade.Size = new System.Drawing.Size(427, 97);
            this.lvDadosFuncionalidade.TabIndex = 72;
            this.lvDadosFuncionalidade.UseCompatibleStateImageBehavior = false;
            this.lvDadosFuncionalidade.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Id";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Funcionalidade";
            this.columnHeader5.Width = 779;
            // 
            // btnAdicionarFuncionalidade
            // 
            this.btnAdicionarFuncionalidade.BorderRadius = 15;
            this.btnAdicionarFuncionalidade.CheckedState.Parent = this.btnAdicionarFuncionalidade;
            this.btnAdicionarFuncionalidade.CustomImages.Parent = this.btnAdicionarFuncionalidade;
            this.btnAdicionarFuncionalidade.DisabledState.Parent = this.btnAdicionarFuncionalidade;
            this.btnAdicionarFuncionalidade.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionarFuncionalidade.ForeColor = System.Drawing.Color.White;
            this.btnAdicionarFuncionalidade.HoverState.Parent = this.btnAdicionarFuncionalidade;
            this.btnAdicionarFuncionalidade.Location = new System.Drawing.Point(226, 433);
            this.btnAdicionarFuncionalidade.Name = "btnAdicionarFuncionalidade";
            this.btnAdicionarFuncionalidade.ShadowDecoration.Parent = this.btnAdicionarFuncionalidade;
            this.btnAdicionarFuncionalidade.Size = new System.Drawing.Size(119, 37);
            this.btnAdicionarFuncionalidade.TabIndex = 69;
            this.btnAdicionarFuncionalidade.Text = "Adicionar";
            this.btnAdicionarFuncionalidade.TextOffset = new System.Drawing.Point(1, 0);
            this.btnAdicionarFuncionalidade.Click += new System.EventHandler(this.btnAdicionarFuncionalidade_Click_1);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 417);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 17);
            this.label21.TabIndex = 71;
            this.label21.Text = "Funcionalidades";
            // 
            // cmbFuncionalidade
            // 
            this.cmbFuncionalidade.FormattingEnabled = true;
            this.cmbFuncionalidade.Location = new System.Drawing.Point(12, 439);
            this.cmbFuncionalidade.Name = "cmbFuncionalidade";
            this.cmbFuncionalidade.Size = new System.Drawing.Size(202, 25);
            this.cmbFuncionalidade.TabIndex = 68;
            // 
            // cbLoja
            // 
            this.cbLoja.AutoSize = true;
            this.cbLoja.Checked = true;
            this.cbLoja.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLoja.Location = new System.Drawing.Point(489, 213);
            this.cbLoja.Name = "cbLoja";
            this.cbLoja.Size = new System.Drawing.Size(51, 21);
            this.cbLoja.TabIndex = 67;
            this.cbLoja.Text = "Loja";
            this.cbLoja.UseVisualStyleBackColor = true;
            // 
            // cbFabrica
            // 
            this.cbFabrica.AutoSize = true;
            this.cbFabrica.Checked = true;
            this.cbFabrica.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFabrica.Location = new System.Drawing.Point(366, 213);
            this.cbFabrica.Name = "cbFabrica";
            this.cbFabrica.Size = new System.Drawing.Size(117, 21);
            this.cbFabrica.TabIndex = 66;
            this.cbFabrica.Text = "Fábrica própria";
            this.cbFabrica.UseVisualStyleBackColor = true;
            // 
            // btnRemoverFabrica
            // 
            this.btnRemoverFabrica.BorderRadius = 15;
            this.btnRemoverFabrica.CheckedState.Parent = this.btnRemoverFabrica;
            this.btnRemoverFabrica.CustomImages.Parent = this.btnRemoverFabrica;
            this.btnRemoverFabrica.DisabledState.Parent = this.btnRemoverFabrica;
            this.btnRemoverFabrica.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRemoverFabrica.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemoverFabrica.ForeColor = System.Drawing.Color.White;
            this.btnRemoverFabrica.HoverState.Parent = this.btnRemoverFabrica;
            this.btnRemoverFabrica.Location = new System.Drawing.Point(12, 377);
            this.btnRemoverFabrica.Name = "btnRemoverFabrica";
            this.btnRemoverFabrica.ShadowDecoration.Parent = this.btnRemoverFabrica;
            this.btnRemoverFabrica.Size = new System.Drawing.Size(119, 37);
            this.btnRemoverFabrica.TabIndex = 17;
            this.btnRemoverFabrica.Text = "Remover";
            this.btnRemoverFabrica.TextOffset = new System.Drawing.Point(1, 0);
            this.btnRemoverFabrica.Click += new System.EventHandler(this.btnRemoverFabrica_Click);
            // 
            // lvDadosFabrica
            // 
            this.lvDadosFabrica.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_IdFabrica,
            this.cl_fabrica});
            this.lvDadosFabrica.FullRowSelect = true;
            this.lvDadosFabrica.HideSelection = false;
            this.lvDadosFabrica.Location = new System.Drawing.Point(12, 264);
            this.lvDadosFabrica.Name = "lvDadosFabrica";
            this.lvDadosFabrica.Size = new System.Drawing.Size(432, 97);
            this.lvDadosFabrica.TabIndex = 65;
            this.lvDadosFabrica.UseCompatibleStateImageBehavior = false;
            this.lvDadosFabrica.View = System.Windows.Forms.View.Details;
            // 
            // col_IdFabrica
            // 
            this.col_IdFabrica.Text = "Id";
            this.col_IdFabrica.Width = 50;
            // 
            // cl_fabrica
            // 
            this.cl_fabrica.Text = "Fábrica";
            this.cl_fabrica.Width = 780;
            // 
            // btnAdicionarFabrica
            // 
            this.btnAdicionarFabrica.BorderRadius = 15;
            this.btnAdicionarFabrica.CheckedState.Parent = this.btnAdicionarFabrica;
            this.btnAdicionarFabrica.CustomImages.Parent = this.btnAdicionarFabrica;
            this.btnAdicionarFabrica.DisabledState.Parent = this.btnAdicionarFabrica;
            this.btnAdicionarFabrica.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdicionarFabrica.ForeColor = System.Drawing.Color.White;
            this.btnAdicionarFabrica.HoverState.Parent = this.btnAdicionarFabrica;
            this.btnAdicionarFabrica.Location = new System.Drawing.Point(226, 213);
            this.btnAdicionarFabrica.Name = "btnAdicionarFabrica";
            this.btnAdicionarFabrica.ShadowDecoration.Parent = this.btnAdicionarFabrica;
            this.btnAdicionarFabrica.Size = new System.Drawing.Size(119, 37);
            this.btnAdicionarFabrica.TabIndex = 16;
            this.btnAdicionarFabrica.Text = "Adicionar";
            this.btnAdicionarFabrica.TextOffset = new System.Drawing.Point(1, 0);
            this.btnAdicionarFabrica.Click += new System.EventHandler(this.btnAdicionarFabrica_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 200);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 62;
            this.label19.Text = "Fábricas";
            // 
            // cmbFabrica
            // 
            this.cmbFabrica.FormattingEnabled = true;
            this.cmbFabrica.Location = new System.Drawing.Point(12, 219);
            this.cmbFabrica.Name = "cmbFabrica";
            this.cmbFabrica.Size = new System.Drawing.Size(202, 25);
            this.cmbFabrica.TabIndex = 15;
            // 
            // txtComissao
            // 
            this.txtComissao.Location = new System.Drawing.Point(655, 167);
            this.txtComissao.Name = "txtComissao";
            this.txtComissao.Size = new System.Drawing.Size(195, 25);
            this.txtComissao.TabIndex = 14;
            // 
            // lblComissao
            // 
            this.lblComissao.AutoSize = true;
            this.lblComissao.Location = new System.Drawing.Point(654, 147);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(88, 17);
            this.lblComissao.TabIndex = 58;
            this.lblComissao.Text = "Comissão (%)";
            // 
            // rbAtivo
            // 
            this.rbAtivo.Checked = true;
            this.rbAtivo.Location = new System.Drawing.Point(549, 168);
            this.rbAtivo.Name = "rbAtivo";
            this.rbAtivo.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAtivo.OffText = "Inativa";
            this.rbAtivo.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAtivo.OnText = "Ativa";
            this.rbAtivo.Size = new System.Drawing.Size(83, 24);
            this.rbAtivo.Style = JCS.ToggleSwitch.ToggleSwitchStyle.IOS5;
            this.rbAtivo.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btGerarLicenca);
            this.groupBox1.Controls.Add(this.btnPrecosPersonalizados);
            this.groupBox1.Controls.Add(this.txtFimVigencia);
            this.groupBox1.Controls.Add(this.txtInicioVigencia);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtChaveLicenca);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbTipoLicenca);
            this.groupBox1.Location = new System.Drawing.Point(11, 640);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 116);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Licença";
            // 
            // btGerarLicenca
            // 
            this.btGerarLicenca.Location = new System.Drawing.Point(10, 79);
            this.btGerarLicenca.Name = "btGerarLicenca";
            this.btGerarLicenca.Size = new System.Drawing.Size(122, 23);
            this.btGerarLicenca.TabIndex = 22;
            this.btGerarLicenca.Text = "Gerar licença";
            this.btGerarLicenca.UseVisualStyleBackColor = true;
            this.btGerarLicenca.Click += new System.EventHandler(this.btGerarLicenca_Click);
            // 
            // btnPrecosPersonalizados
            // 
            this.btnPrecosPersonalizados.Location = new System.Drawing.Point(140, 79);
            this.btnPrecosPersonalizados.Name = "btnPrecosPersonalizados";
            this.btnPrecosPersonalizados.Size = new System.Drawing.Size(170, 23);
            this.btnPrecosPersonalizados.TabIndex = 23;
            this.btnPrecosPersonalizados.Text = "Preços personalizados";
            this.btnPrecosPersonalizados.UseVisualStyleBackColor = true;
            this.btnPrecosPersonalizados.Click += new System.EventHandler(this.btnPrecosPersonalizados_Click);
            // 
            // txtFimVigencia
            // 
            this.txtFimVigencia.Location = new System.Drawing.Point(599, 48);
            this.txtFimVigencia.Name = "txtFimVigencia";
            this.txtFimVigencia.Size = new System.Drawing.Size(185, 25);
            this.txtFimVigencia.TabIndex = 21;
            // 
            // txtInicioVigencia
            // 
            this.txtInicioVigencia.Location = new System.Drawing.Point(408, 48);
            this.txtInicioVigencia.Name = "txtInicioVigencia";
            this.txtInicioVigencia.Size = new System.Drawing.Size(185, 25);
            this.txtInicioVigencia.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(596, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 17);
            this.label15.TabIndex = 62;
            this.label15.Text = "Fim Vigencia";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(408, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 17);
            this.label14.TabIndex = 61;
            this.label14.Text = "Inicio Vigencia";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(222, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 17);
            this.label13.TabIndex = 58;
            this.label13.Text = "Chave";
            // 
            // txtChaveLicenca
            // 
            this.txtChaveLicenca.Location = new System.Drawing.Point(225, 48);
            this.txtChaveLicenca.Name = "txtChaveLicenca";
            this.txtChaveLicenca.Size = new System.Drawing.Size(177, 25);
            this.txtChaveLicenca.TabIndex = 19;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 17);
            this.label12.TabIndex = 57;
            this.label12.Text = "Tipo da licença";
            // 
            // cmbTipoLicenca
            // 
            this.cmbTipoLicenca.FormattingEnabled = true;
            this.cmbTipoLicenca.Location = new System.Drawing.Point(10, 48);
            this.cmbTipoLicenca.Name = "cmbTipoLicenca";
            this.cmbTipoLicenca.Size = new System.Drawing.Size(209, 25);
            this.cmbTipoLicenca.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 147);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 17);
            this.label18.TabIndex = 55;
            this.label18.Text = "Tipo";
            // 
            // cmbTipoEmpresa
            // 
            this.cmbTipoEmpresa.FormattingEnabled = true;
            this.cmbTipoEmpresa.Location = new System.Drawing.Point(12, 167);
            this.cmbTipoEmpresa.Name = "cmbTipoEmpresa";
            this.cmbTipoEmpresa.Size = new System.Drawing.Size(98, 25);
            this.cmbTipoEmpresa.TabIndex = 10;
            this.cmbTipoEmpresa.SelectedIndexChanged += new System.EventHandler(this.cmbTipoEmpresa_SelectedIndexChanged);
            // 
            // txtSenhaUsuarioMaster
            // 
            this.txtSenhaUsuarioMaster.Location = new System.Drawing.Point(386, 167);
            this.txtSenhaUsuarioMaster.Name = "txtSenhaUsuarioMaster";
            this.txtSenhaUsuarioMaster.PasswordChar = '*';
            this.txtSenhaUsuarioMaster.Size = new System.Drawing.Size(154, 25);
            this.txtSenhaUsuarioMaster.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(383, 147);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 17);
            this.label16.TabIndex = 53;
            this.label16.Text = "Senha";
            // 
            // txtEmailUsuarioMaster
            // 
            this.txtEmailUsuarioMaster.Location = new System.Drawing.Point(116, 167);
            this.txtEmailUsuarioMaster.Name = "txtEmailUsuarioMaster";
            this.txtEmailUsuarioMaster.Size = new System.Drawing.Size(264, 25);
            this.txtEmailUsuarioMaster.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(113, 147);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 17);
            this.label17.TabIndex = 52;
            this.label17.Text = "Email usuário master";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.Location = new System.Drawing.Point(281, 119);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(130, 25);
            this.txtBairro.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(278, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 17);
            this.label9.TabIndex = 38;
            this.label9.Text = "Bairro";
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(11, 119);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(264, 25);
            this.txtCidade.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 17);
            this.label8.TabIndex = 36;
            this.label8.Text = "Cidade";
            // 
            // txtCEP
            // 
            this.txtCEP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCEP.Location = new System.Drawing.Point(630, 71);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Size = new System.Drawing.Size(162, 25);
            this.txtCEP.TabIndex = 6;
            this.txtCEP.Leave += new System.EventHandler(this.txtCEP_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(627, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 17);
            this.label7.TabIndex = 34;
            this.label7.Text = "CEP";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.Location = new System.Drawing.Point(491, 71);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(132, 25);
            this.txtComplemento.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(488, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 17);
            this.label6.TabIndex = 32;
            this.label6.Text = "Complemento";
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.Location = new System.Drawing.Point(417, 71);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(65, 25);
            this.txtNumero.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(414, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 30;
            this.label5.Text = "Número";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.Location = new System.Drawing.Point(11, 71);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(400, 25);
            this.txtEndereco.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 28;
            this.label4.Text = "Endereço";
            // 
            // txtTelefone
            // 
            this.txtTelefone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTelefone.Location = new System.Drawing.Point(630, 23);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(132, 25);
            this.txtTelefone.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(627, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "Telefone";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(414, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 25;
            this.label2.Text = "Estado";
            // 
            // cmbEstado
            // 
            this.cmbEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Location = new System.Drawing.Point(417, 119);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(65, 25);
            this.cmbEstado.TabIndex = 8;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(11, 23);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(335, 25);
            this.txtNome.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 17);
            this.label1.TabIndex = 22;
            this.label1.Text = "Nome completo";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(627, 206);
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
            this.btnCancelar.Location = new System.Drawing.Point(622, 1920);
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
            // s_regiao
            // 
            this.s_regiao.Text = "Região";
            this.s_regiao.Width = 150;
            // 
            // frmAdmCadastraEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(913, 603);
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
            this.Name = "frmAdmCadastraEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dados da Empresa";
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
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.tbpgDetalhes.ResumeLayout(false);
            this.tbpgDetalhes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWhatsapp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgDetalhes;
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
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.PictureBox btnOK;
        private System.Windows.Forms.PictureBox btnCancelar;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCidade;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCEP;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.TextBox txtSenhaUsuarioMaster;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtEmailUsuarioMaster;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbTipoEmpresa;
        private System.Windows.Forms.GroupBox groupBox1;
        private JCS.ToggleSwitch rbAtivo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbTipoLicenca;
        private System.Windows.Forms.TextBox txtChaveLicenca;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtFimVigencia;
        private System.Windows.Forms.TextBox txtInicioVigencia;
        private System.Windows.Forms.Button btGerarLicenca;
        private System.Windows.Forms.Button btnPrecosPersonalizados;
        private System.Windows.Forms.TextBox txtComissao;
        private System.Windows.Forms.Label lblComissao;
        private Guna.UI2.WinForms.Guna2Button btnAdicionarFabrica;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbFabrica;
        private System.Windows.Forms.ListView lvDadosFabrica;
        private Guna.UI2.WinForms.Guna2Button btnRemoverFabrica;
        private System.Windows.Forms.ColumnHeader col_IdFabrica;
        private System.Windows.Forms.ColumnHeader cl_fabrica;
        private System.Windows.Forms.CheckBox cbLoja;
        private System.Windows.Forms.CheckBox cbFabrica;
        private Guna.UI2.WinForms.Guna2Button btnRemoverFuncionalidade;
        private System.Windows.Forms.ListView lvDadosFuncionalidade;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private Guna.UI2.WinForms.Guna2Button btnAdicionarFuncionalidade;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbFuncionalidade;
        private System.ServiceProcess.ServiceController serviceController1;
        private System.Windows.Forms.RadioButton rbCNPJ;
        private System.Windows.Forms.RadioButton rbCPF;
        private System.Windows.Forms.MaskedTextBox txtCnpjCpf;
        private System.Windows.Forms.TextBox txtContratoVenda;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.PictureBox btnWhatsapp;
        private System.Windows.Forms.ComboBox cmbRegiao;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ColumnHeader s_regiao;
    }
}
