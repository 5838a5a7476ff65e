namespace Marmore.forms.cruds
{
    partial class frmCadastraEmpresa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tbctrlDados = new System.Windows.Forms.TabControl();
            this.tbpgDados = new System.Windows.Forms.TabPage();
            this.tbpgConfiguracoes = new System.Windows.Forms.TabPage();
            this.tbpgTermos = new System.Windows.Forms.TabPage();
            this.grpbxIdentificacao = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.rbCPF = new System.Windows.Forms.RadioButton();
            this.rbCNPJ = new System.Windows.Forms.RadioButton();
            this.txtCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.txtTelefone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.grpbxEndereco = new System.Windows.Forms.GroupBox();
            this.lblCEP = new System.Windows.Forms.Label();
            this.txtCEP = new System.Windows.Forms.MaskedTextBox();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblComplemento = new System.Windows.Forms.Label();
            this.txtComplemento = new System.Windows.Forms.TextBox();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblCidade = new System.Windows.Forms.Label();
            this.txtCidade = new System.Windows.Forms.TextBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.grpbxLogo = new System.Windows.Forms.GroupBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btnEnviarLogo = new System.Windows.Forms.Button();
            this.grpbxInstalacao = new System.Windows.Forms.GroupBox();
            this.lblTipoCobrancaInstalacao = new System.Windows.Forms.Label();
            this.cmbTipoCobrancaInstalacao = new System.Windows.Forms.ComboBox();
            this.lblValorM2Instalacao = new System.Windows.Forms.Label();
            this.txtValorM2Instalacao = new System.Windows.Forms.TextBox();
            this.lblValorMinimoInstalacao = new System.Windows.Forms.Label();
            this.txtValorMinimoInstalacao = new System.Windows.Forms.TextBox();
            this.grpbxPedidos = new System.Windows.Forms.GroupBox();
            this.lblDiasValidadePO = new System.Windows.Forms.Label();
            this.nudDiasValidadePO = new System.Windows.Forms.NumericUpDown();
            this.lblUnidadeCalculadora = new System.Windows.Forms.Label();
            this.cmbUnidadeCalculadora = new System.Windows.Forms.ComboBox();
            this.lblDiasEntregaAtraso = new System.Windows.Forms.Label();
            this.nudDiasEntregaAtraso = new System.Windows.Forms.NumericUpDown();
            this.lblPathPadrao = new System.Windows.Forms.Label();
            this.txtPathPadrao = new System.Windows.Forms.TextBox();
            this.btnEscolherPasta = new System.Windows.Forms.Button();
            this.lblContratoPrestacao = new System.Windows.Forms.Label();
            this.txtContratoPrestacao = new System.Windows.Forms.TextBox();
            this.lblModeloContratoPO = new System.Windows.Forms.Label();
            this.txtModeloContratoPO = new System.Windows.Forms.TextBox();
            this.lblModeloContratoPV = new System.Windows.Forms.Label();
            this.txtModeloContratoPV = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.tbctrlDados.SuspendLayout();
            this.tbpgDados.SuspendLayout();
            this.tbpgConfiguracoes.SuspendLayout();
            this.tbpgTermos.SuspendLayout();
            this.grpbxIdentificacao.SuspendLayout();
            this.grpbxEndereco.SuspendLayout();
            this.grpbxLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.grpbxInstalacao.SuspendLayout();
            this.grpbxPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasValidadePO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasEntregaAtraso)).BeginInit();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Location = new System.Drawing.Point(8, 8);
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(984, 536);
            this.tbctrlDados.Controls.Add(this.tbpgDados);
            this.tbctrlDados.Controls.Add(this.tbpgConfiguracoes);
            this.tbctrlDados.Controls.Add(this.tbpgTermos);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.TabIndex = 0;
            // 
            // tbpgDados
            // 
            this.tbpgDados.BackColor = System.Drawing.Color.White;
            this.tbpgDados.Location = new System.Drawing.Point(4, 26);
            this.tbpgDados.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDados.Text = "Dados da Empresa";
            this.tbpgDados.Controls.Add(this.grpbxIdentificacao);
            this.tbpgDados.Controls.Add(this.grpbxEndereco);
            this.tbpgDados.Controls.Add(this.grpbxLogo);
            this.tbpgDados.Name = "tbpgDados";
            this.tbpgDados.TabIndex = 0;
            // 
            // tbpgConfiguracoes
            // 
            this.tbpgConfiguracoes.BackColor = System.Drawing.Color.White;
            this.tbpgConfiguracoes.Location = new System.Drawing.Point(4, 26);
            this.tbpgConfiguracoes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgConfiguracoes.Text = "Instalação e Pedidos";
            this.tbpgConfiguracoes.Controls.Add(this.grpbxInstalacao);
            this.tbpgConfiguracoes.Controls.Add(this.grpbxPedidos);
            this.tbpgConfiguracoes.Name = "tbpgConfiguracoes";
            this.tbpgConfiguracoes.TabIndex = 1;
            // 
            // tbpgTermos
            // 
            this.tbpgTermos.BackColor = System.Drawing.Color.White;
            this.tbpgTermos.Location = new System.Drawing.Point(4, 26);
            this.tbpgTermos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgTermos.Text = "Termos e Contratos";
            this.tbpgTermos.Controls.Add(this.lblContratoPrestacao);
            this.tbpgTermos.Controls.Add(this.txtContratoPrestacao);
            this.tbpgTermos.Controls.Add(this.lblModeloContratoPO);
            this.tbpgTermos.Controls.Add(this.txtModeloContratoPO);
            this.tbpgTermos.Controls.Add(this.lblModeloContratoPV);
            this.tbpgTermos.Controls.Add(this.txtModeloContratoPV);
            this.tbpgTermos.Name = "tbpgTermos";
            this.tbpgTermos.TabIndex = 2;
            // 
            // grpbxIdentificacao
            // 
            this.grpbxIdentificacao.Location = new System.Drawing.Point(12, 10);
            this.grpbxIdentificacao.Size = new System.Drawing.Size(950, 135);
            this.grpbxIdentificacao.TabStop = false;
            this.grpbxIdentificacao.Text = "Identificação";
            this.grpbxIdentificacao.Controls.Add(this.lblNome);
            this.grpbxIdentificacao.Controls.Add(this.txtNome);
            this.grpbxIdentificacao.Controls.Add(this.rbCPF);
            this.grpbxIdentificacao.Controls.Add(this.rbCNPJ);
            this.grpbxIdentificacao.Controls.Add(this.txtCnpjCpf);
            this.grpbxIdentificacao.Controls.Add(this.lblTelefone);
            this.grpbxIdentificacao.Controls.Add(this.txtTelefone);
            this.grpbxIdentificacao.Controls.Add(this.lblEmail);
            this.grpbxIdentificacao.Controls.Add(this.txtEmail);
            this.grpbxIdentificacao.Name = "grpbxIdentificacao";
            this.grpbxIdentificacao.TabIndex = 0;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(15, 25);
            this.lblNome.Text = "Nome";
            this.lblNome.Name = "lblNome";
            this.lblNome.TabIndex = 0;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(18, 45);
            this.txtNome.Size = new System.Drawing.Size(420, 25);
            this.txtNome.MaxLength = 150;
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 1;
            // 
            // rbCPF
            // 
            this.rbCPF.Location = new System.Drawing.Point(460, 20);
            this.rbCPF.Size = new System.Drawing.Size(55, 22);
            this.rbCPF.Text = "CPF";
            this.rbCPF.Name = "rbCPF";
            this.rbCPF.TabIndex = 2;
            this.rbCPF.CheckedChanged += new System.EventHandler(this.rbCPF_CheckedChanged);
            // 
            // rbCNPJ
            // 
            this.rbCNPJ.Checked = true;
            this.rbCNPJ.Location = new System.Drawing.Point(520, 20);
            this.rbCNPJ.Size = new System.Drawing.Size(65, 22);
            this.rbCNPJ.TabStop = true;
            this.rbCNPJ.Text = "CNPJ";
            this.rbCNPJ.Name = "rbCNPJ";
            this.rbCNPJ.TabIndex = 3;
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.Location = new System.Drawing.Point(463, 45);
            this.txtCnpjCpf.Mask = "00.000.000/0000-00";
            this.txtCnpjCpf.Size = new System.Drawing.Size(200, 25);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.TabIndex = 4;
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(680, 25);
            this.lblTelefone.Text = "Telefone";
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.TabIndex = 5;
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point(683, 45);
            this.txtTelefone.Size = new System.Drawing.Size(180, 25);
            this.txtTelefone.MaxLength = 20;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(15, 80);
            this.lblEmail.Text = "E-mail";
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 7;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(18, 100);
            this.txtEmail.Size = new System.Drawing.Size(420, 25);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 8;
            // 
            // grpbxEndereco
            // 
            this.grpbxEndereco.Location = new System.Drawing.Point(12, 155);
            this.grpbxEndereco.Size = new System.Drawing.Size(620, 205);
            this.grpbxEndereco.TabStop = false;
            this.grpbxEndereco.Text = "Endereço";
            this.grpbxEndereco.Controls.Add(this.lblCEP);
            this.grpbxEndereco.Controls.Add(this.txtCEP);
            this.grpbxEndereco.Controls.Add(this.lblEndereco);
            this.grpbxEndereco.Controls.Add(this.txtEndereco);
            this.grpbxEndereco.Controls.Add(this.lblNumero);
            this.grpbxEndereco.Controls.Add(this.txtNumero);
            this.grpbxEndereco.Controls.Add(this.lblComplemento);
            this.grpbxEndereco.Controls.Add(this.txtComplemento);
            this.grpbxEndereco.Controls.Add(this.lblBairro);
            this.grpbxEndereco.Controls.Add(this.txtBairro);
            this.grpbxEndereco.Controls.Add(this.lblCidade);
            this.grpbxEndereco.Controls.Add(this.txtCidade);
            this.grpbxEndereco.Controls.Add(this.lblEstado);
            this.grpbxEndereco.Controls.Add(this.cmbEstado);
            this.grpbxEndereco.Name = "grpbxEndereco";
            this.grpbxEndereco.TabIndex = 1;
            // 
            // lblCEP
            // 
            this.lblCEP.AutoSize = true;
            this.lblCEP.Location = new System.Drawing.Point(15, 25);
            this.lblCEP.Text = "CEP";
            this.lblCEP.Name = "lblCEP";
            this.lblCEP.TabIndex = 0;
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(18, 45);
            this.txtCEP.Mask = "00000-000";
            this.txtCEP.Size = new System.Drawing.Size(100, 25);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.TabIndex = 1;
            this.txtCEP.Leave += new System.EventHandler(this.txtCEP_Leave);
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(135, 25);
            this.lblEndereco.Text = "Endereço";
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.TabIndex = 2;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(138, 45);
            this.txtEndereco.Size = new System.Drawing.Size(360, 25);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.TabIndex = 3;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(515, 25);
            this.lblNumero.Text = "Número";
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.TabIndex = 4;
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(518, 45);
            this.txtNumero.Size = new System.Drawing.Size(80, 25);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.TabIndex = 5;
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(15, 80);
            this.lblComplemento.Text = "Complemento";
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.TabIndex = 6;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(18, 100);
            this.txtComplemento.Size = new System.Drawing.Size(280, 25);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.TabIndex = 7;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(315, 80);
            this.lblBairro.Text = "Bairro";
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.TabIndex = 8;
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(318, 100);
            this.txtBairro.Size = new System.Drawing.Size(280, 25);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.TabIndex = 9;
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(15, 135);
            this.lblCidade.Text = "Cidade";
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.TabIndex = 10;
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(18, 155);
            this.txtCidade.Size = new System.Drawing.Size(400, 25);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.TabIndex = 11;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(435, 135);
            this.lblEstado.Text = "Estado";
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.TabIndex = 12;
            // 
            // cmbEstado
            // 
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.Location = new System.Drawing.Point(438, 155);
            this.cmbEstado.Size = new System.Drawing.Size(80, 25);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.TabIndex = 13;
            // 
            // grpbxLogo
            // 
            this.grpbxLogo.Location = new System.Drawing.Point(645, 155);
            this.grpbxLogo.Size = new System.Drawing.Size(317, 205);
            this.grpbxLogo.TabStop = false;
            this.grpbxLogo.Text = "Logotipo";
            this.grpbxLogo.Controls.Add(this.pbLogo);
            this.grpbxLogo.Controls.Add(this.btnEnviarLogo);
            this.grpbxLogo.Name = "grpbxLogo";
            this.grpbxLogo.TabIndex = 2;
            // 
            // pbLogo
            // 
            this.pbLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLogo.Location = new System.Drawing.Point(15, 25);
            this.pbLogo.Size = new System.Drawing.Size(287, 125);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabStop = false;
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabIndex = 0;
            // 
            // btnEnviarLogo
            // 
            this.btnEnviarLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarLogo.Location = new System.Drawing.Point(15, 160);
            this.btnEnviarLogo.Size = new System.Drawing.Size(160, 32);
            this.btnEnviarLogo.Text = "Enviar logotipo...";
            this.btnEnviarLogo.UseVisualStyleBackColor = true;
            this.btnEnviarLogo.Name = "btnEnviarLogo";
            this.btnEnviarLogo.TabIndex = 1;
            this.btnEnviarLogo.Click += new System.EventHandler(this.btnEnviarLogo_Click);
            // 
            // grpbxInstalacao
            // 
            this.grpbxInstalacao.Location = new System.Drawing.Point(12, 10);
            this.grpbxInstalacao.Size = new System.Drawing.Size(950, 90);
            this.grpbxInstalacao.TabStop = false;
            this.grpbxInstalacao.Text = "Instalação";
            this.grpbxInstalacao.Controls.Add(this.lblTipoCobrancaInstalacao);
            this.grpbxInstalacao.Controls.Add(this.cmbTipoCobrancaInstalacao);
            this.grpbxInstalacao.Controls.Add(this.lblValorM2Instalacao);
            this.grpbxInstalacao.Controls.Add(this.txtValorM2Instalacao);
            this.grpbxInstalacao.Controls.Add(this.lblValorMinimoInstalacao);
            this.grpbxInstalacao.Controls.Add(this.txtValorMinimoInstalacao);
            this.grpbxInstalacao.Name = "grpbxInstalacao";
            this.grpbxInstalacao.TabIndex = 0;
            // 
            // lblTipoCobrancaInstalacao
            // 
            this.lblTipoCobrancaInstalacao.AutoSize = true;
            this.lblTipoCobrancaInstalacao.Location = new System.Drawing.Point(15, 25);
            this.lblTipoCobrancaInstalacao.Text = "Cobrança da instalação";
            this.lblTipoCobrancaInstalacao.Name = "lblTipoCobrancaInstalacao";
            this.lblTipoCobrancaInstalacao.TabIndex = 0;
            // 
            // cmbTipoCobrancaInstalacao
            // 
            this.cmbTipoCobrancaInstalacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCobrancaInstalacao.Location = new System.Drawing.Point(18, 45);
            this.cmbTipoCobrancaInstalacao.Size = new System.Drawing.Size(200, 25);
            this.cmbTipoCobrancaInstalacao.Name = "cmbTipoCobrancaInstalacao";
            this.cmbTipoCobrancaInstalacao.TabIndex = 1;
            // 
            // lblValorM2Instalacao
            // 
            this.lblValorM2Instalacao.AutoSize = true;
            this.lblValorM2Instalacao.Location = new System.Drawing.Point(240, 25);
            this.lblValorM2Instalacao.Text = "Valor da instalação (m² / ml)";
            this.lblValorM2Instalacao.Name = "lblValorM2Instalacao";
            this.lblValorM2Instalacao.TabIndex = 2;
            // 
            // txtValorM2Instalacao
            // 
            this.txtValorM2Instalacao.Location = new System.Drawing.Point(243, 45);
            this.txtValorM2Instalacao.Size = new System.Drawing.Size(150, 25);
            this.txtValorM2Instalacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorM2Instalacao.Name = "txtValorM2Instalacao";
            this.txtValorM2Instalacao.TabIndex = 3;
            // 
            // lblValorMinimoInstalacao
            // 
            this.lblValorMinimoInstalacao.AutoSize = true;
            this.lblValorMinimoInstalacao.Location = new System.Drawing.Point(480, 25);
            this.lblValorMinimoInstalacao.Text = "Valor mínimo da instalação";
            this.lblValorMinimoInstalacao.Name = "lblValorMinimoInstalacao";
            this.lblValorMinimoInstalacao.TabIndex = 4;
            // 
            // txtValorMinimoInstalacao
            // 
            this.txtValorMinimoInstalacao.Location = new System.Drawing.Point(483, 45);
            this.txtValorMinimoInstalacao.Size = new System.Drawing.Size(150, 25);
            this.txtValorMinimoInstalacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMinimoInstalacao.Name = "txtValorMinimoInstalacao";
            this.txtValorMinimoInstalacao.TabIndex = 5;
            // 
            // grpbxPedidos
            // 
            this.grpbxPedidos.Location = new System.Drawing.Point(12, 110);
            this.grpbxPedidos.Size = new System.Drawing.Size(950, 150);
            this.grpbxPedidos.TabStop = false;
            this.grpbxPedidos.Text = "Pedidos";
            this.grpbxPedidos.Controls.Add(this.lblDiasValidadePO);
            this.grpbxPedidos.Controls.Add(this.nudDiasValidadePO);
            this.grpbxPedidos.Controls.Add(this.lblUnidadeCalculadora);
            this.grpbxPedidos.Controls.Add(this.cmbUnidadeCalculadora);
            this.grpbxPedidos.Controls.Add(this.lblDiasEntregaAtraso);
            this.grpbxPedidos.Controls.Add(this.nudDiasEntregaAtraso);
            this.grpbxPedidos.Controls.Add(this.lblPathPadrao);
            this.grpbxPedidos.Controls.Add(this.txtPathPadrao);
            this.grpbxPedidos.Controls.Add(this.btnEscolherPasta);
            this.grpbxPedidos.Name = "grpbxPedidos";
            this.grpbxPedidos.TabIndex = 1;
            // 
            // lblDiasValidadePO
            // 
            this.lblDiasValidadePO.AutoSize = true;
            this.lblDiasValidadePO.Location = new System.Drawing.Point(15, 25);
            this.lblDiasValidadePO.Text = "Validade do orçamento (dias)";
            this.lblDiasValidadePO.Name = "lblDiasValidadePO";
            this.lblDiasValidadePO.TabIndex = 0;
            // 
            // nudDiasValidadePO
            // 
            this.nudDiasValidadePO.Location = new System.Drawing.Point(18, 45);
            this.nudDiasValidadePO.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudDiasValidadePO.Size = new System.Drawing.Size(100, 25);
            this.nudDiasValidadePO.Name = "nudDiasValidadePO";
            this.nudDiasValidadePO.TabIndex = 1;
            // 
            // lblUnidadeCalculadora
            // 
            this.lblUnidadeCalculadora.AutoSize = true;
            this.lblUnidadeCalculadora.Location = new System.Drawing.Point(240, 25);
            this.lblUnidadeCalculadora.Text = "Unidade da calculadora de peças";
            this.lblUnidadeCalculadora.Name = "lblUnidadeCalculadora";
            this.lblUnidadeCalculadora.TabIndex = 2;
            // 
            // cmbUnidadeCalculadora
            // 
            this.cmbUnidadeCalculadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnidadeCalculadora.Location = new System.Drawing.Point(243, 45);
            this.cmbUnidadeCalculadora.Size = new System.Drawing.Size(200, 25);
            this.cmbUnidadeCalculadora.Name = "cmbUnidadeCalculadora";
            this.cmbUnidadeCalculadora.TabIndex = 3;
            // 
            // lblDiasEntregaAtraso
            // 
            this.lblDiasEntregaAtraso.AutoSize = true;
            this.lblDiasEntregaAtraso.Location = new System.Drawing.Point(480, 25);
            this.lblDiasEntregaAtraso.Text = "Tolerância de atraso na entrega (dias)";
            this.lblDiasEntregaAtraso.Name = "lblDiasEntregaAtraso";
            this.lblDiasEntregaAtraso.TabIndex = 4;
            // 
            // nudDiasEntregaAtraso
            // 
            this.nudDiasEntregaAtraso.Location = new System.Drawing.Point(483, 45);
            this.nudDiasEntregaAtraso.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudDiasEntregaAtraso.Size = new System.Drawing.Size(100, 25);
            this.nudDiasEntregaAtraso.Name = "nudDiasEntregaAtraso";
            this.nudDiasEntregaAtraso.TabIndex = 5;
            // 
            // lblPathPadrao
            // 
            this.lblPathPadrao.AutoSize = true;
            this.lblPathPadrao.Location = new System.Drawing.Point(15, 85);
            this.lblPathPadrao.Text = "Pasta padrão para salvar os PDFs";
            this.lblPathPadrao.Name = "lblPathPadrao";
            this.lblPathPadrao.TabIndex = 6;
            // 
            // txtPathPadrao
            // 
            this.txtPathPadrao.Location = new System.Drawing.Point(18, 105);
            this.txtPathPadrao.Size = new System.Drawing.Size(560, 25);
            this.txtPathPadrao.Name = "txtPathPadrao";
            this.txtPathPadrao.TabIndex = 7;
            // 
            // btnEscolherPasta
            // 
            this.btnEscolherPasta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEscolherPasta.Location = new System.Drawing.Point(585, 104);
            this.btnEscolherPasta.Size = new System.Drawing.Size(40, 27);
            this.btnEscolherPasta.Text = "...";
            this.btnEscolherPasta.UseVisualStyleBackColor = true;
            this.btnEscolherPasta.Name = "btnEscolherPasta";
            this.btnEscolherPasta.TabIndex = 8;
            this.btnEscolherPasta.Click += new System.EventHandler(this.btnEscolherPasta_Click);
            // 
            // lblContratoPrestacao
            // 
            this.lblContratoPrestacao.AutoSize = true;
            this.lblContratoPrestacao.Location = new System.Drawing.Point(12, 10);
            this.lblContratoPrestacao.Text = "Contrato de prestação de serviço";
            this.lblContratoPrestacao.Name = "lblContratoPrestacao";
            this.lblContratoPrestacao.TabIndex = 0;
            // 
            // txtContratoPrestacao
            // 
            this.txtContratoPrestacao.Location = new System.Drawing.Point(15, 30);
            this.txtContratoPrestacao.Size = new System.Drawing.Size(945, 125);
            this.txtContratoPrestacao.Multiline = true;
            this.txtContratoPrestacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContratoPrestacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContratoPrestacao.Name = "txtContratoPrestacao";
            this.txtContratoPrestacao.TabIndex = 1;
            // 
            // lblModeloContratoPO
            // 
            this.lblModeloContratoPO.AutoSize = true;
            this.lblModeloContratoPO.Location = new System.Drawing.Point(12, 165);
            this.lblModeloContratoPO.Text = "Termos do orçamento";
            this.lblModeloContratoPO.Name = "lblModeloContratoPO";
            this.lblModeloContratoPO.TabIndex = 2;
            // 
            // txtModeloContratoPO
            // 
            this.txtModeloContratoPO.Location = new System.Drawing.Point(15, 185);
            this.txtModeloContratoPO.Size = new System.Drawing.Size(945, 125);
            this.txtModeloContratoPO.Multiline = true;
            this.txtModeloContratoPO.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtModeloContratoPO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModeloContratoPO.Name = "txtModeloContratoPO";
            this.txtModeloContratoPO.TabIndex = 3;
            // 
            // lblModeloContratoPV
            // 
            this.lblModeloContratoPV.AutoSize = true;
            this.lblModeloContratoPV.Location = new System.Drawing.Point(12, 320);
            this.lblModeloContratoPV.Text = "Termos do pedido de venda";
            this.lblModeloContratoPV.Name = "lblModeloContratoPV";
            this.lblModeloContratoPV.TabIndex = 4;
            // 
            // txtModeloContratoPV
            // 
            this.txtModeloContratoPV.Location = new System.Drawing.Point(15, 340);
            this.txtModeloContratoPV.Size = new System.Drawing.Size(945, 125);
            this.txtModeloContratoPV.Multiline = true;
            this.txtModeloContratoPV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtModeloContratoPV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtModeloContratoPV.Name = "txtModeloContratoPV";
            this.txtModeloContratoPV.TabIndex = 5;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.Location = new System.Drawing.Point(740, 552);
            this.btnSalvar.Size = new System.Drawing.Size(121, 38);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSair.Location = new System.Drawing.Point(871, 552);
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.Text = "Fechar";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Name = "btnSair";
            this.btnSair.TabIndex = 2;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmCadastraEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCadastraEmpresa";
            this.Text = "Empresa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraEmpresa_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraEmpresa_Load);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgDados.ResumeLayout(false);
            this.tbpgDados.PerformLayout();
            this.tbpgConfiguracoes.ResumeLayout(false);
            this.tbpgConfiguracoes.PerformLayout();
            this.tbpgTermos.ResumeLayout(false);
            this.tbpgTermos.PerformLayout();
            this.grpbxIdentificacao.ResumeLayout(false);
            this.grpbxIdentificacao.PerformLayout();
            this.grpbxEndereco.ResumeLayout(false);
            this.grpbxEndereco.PerformLayout();
            this.grpbxLogo.ResumeLayout(false);
            this.grpbxLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.grpbxInstalacao.ResumeLayout(false);
            this.grpbxInstalacao.PerformLayout();
            this.grpbxPedidos.ResumeLayout(false);
            this.grpbxPedidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasValidadePO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasEntregaAtraso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgDados;
        private System.Windows.Forms.TabPage tbpgConfiguracoes;
        private System.Windows.Forms.TabPage tbpgTermos;
        private System.Windows.Forms.GroupBox grpbxIdentificacao;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.RadioButton rbCPF;
        private System.Windows.Forms.RadioButton rbCNPJ;
        private System.Windows.Forms.MaskedTextBox txtCnpjCpf;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.TextBox txtTelefone;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.GroupBox grpbxEndereco;
        private System.Windows.Forms.Label lblCEP;
        private System.Windows.Forms.MaskedTextBox txtCEP;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblComplemento;
        private System.Windows.Forms.TextBox txtComplemento;
        private System.Windows.Forms.Label lblBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblCidade;
        private System.Windows.Forms.TextBox txtCidade;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.GroupBox grpbxLogo;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button btnEnviarLogo;
        private System.Windows.Forms.GroupBox grpbxInstalacao;
        private System.Windows.Forms.Label lblTipoCobrancaInstalacao;
        private System.Windows.Forms.ComboBox cmbTipoCobrancaInstalacao;
        private System.Windows.Forms.Label lblValorM2Instalacao;
        private System.Windows.Forms.TextBox txtValorM2Instalacao;
        private System.Windows.Forms.Label lblValorMinimoInstalacao;
        private System.Windows.Forms.TextBox txtValorMinimoInstalacao;
        private System.Windows.Forms.GroupBox grpbxPedidos;
        private System.Windows.Forms.Label lblDiasValidadePO;
        private System.Windows.Forms.NumericUpDown nudDiasValidadePO;
        private System.Windows.Forms.Label lblUnidadeCalculadora;
        private System.Windows.Forms.ComboBox cmbUnidadeCalculadora;
        private System.Windows.Forms.Label lblDiasEntregaAtraso;
        private System.Windows.Forms.NumericUpDown nudDiasEntregaAtraso;
        private System.Windows.Forms.Label lblPathPadrao;
        private System.Windows.Forms.TextBox txtPathPadrao;
        private System.Windows.Forms.Button btnEscolherPasta;
        private System.Windows.Forms.Label lblContratoPrestacao;
        private System.Windows.Forms.TextBox txtContratoPrestacao;
        private System.Windows.Forms.Label lblModeloContratoPO;
        private System.Windows.Forms.TextBox txtModeloContratoPO;
        private System.Windows.Forms.Label lblModeloContratoPV;
        private System.Windows.Forms.TextBox txtModeloContratoPV;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnSair;
    }
}
