namespace Marmore.forms.cruds
{
    partial class frmCadastraCliente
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
            this.tbctrlDados = new frmCadastraCliente.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.lvDados = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.s_nome = new System.Windows.Forms.ColumnHeader();
            this.s_cpf_cnpj = new System.Windows.Forms.ColumnHeader();
            this.s_celular = new System.Windows.Forms.ColumnHeader();
            this.s_email = new System.Windows.Forms.ColumnHeader();
            this.s_cidade = new System.Windows.Forms.ColumnHeader();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.tbpgDetalhes = new System.Windows.Forms.TabPage();
            this.grpDados = new System.Windows.Forms.GroupBox();
            this.rbPF = new System.Windows.Forms.RadioButton();
            this.rbPJ = new System.Windows.Forms.RadioButton();
            this.lblCpfCnpj = new System.Windows.Forms.Label();
            this.txtCpfCnpj = new System.Windows.Forms.TextBox();
            this.lblRg = new System.Windows.Forms.Label();
            this.txtRg = new System.Windows.Forms.TextBox();
            this.lblInscricaoEstadual = new System.Windows.Forms.Label();
            this.txtInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.lblInscricaoMunicipal = new System.Windows.Forms.Label();
            this.txtInscricaoMunicipal = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblCelular = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.lblTelefone2 = new System.Windows.Forms.Label();
            this.txtTelefone2 = new System.Windows.Forms.TextBox();
            this.lblTelefone3 = new System.Windows.Forms.Label();
            this.txtTelefone3 = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grpEndereco = new System.Windows.Forms.GroupBox();
            this.lblCEP = new System.Windows.Forms.Label();
            this.txtCEP = new System.Windows.Forms.TextBox();
            this.lblLogradouro = new System.Windows.Forms.Label();
            this.txtLogradouro = new System.Windows.Forms.TextBox();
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
            this.grpEnderecos = new System.Windows.Forms.GroupBox();
            this.lvEnderecos = new System.Windows.Forms.ListView();
            this.e_s_nome = new System.Windows.Forms.ColumnHeader();
            this.e_s_logradouro = new System.Windows.Forms.ColumnHeader();
            this.e_s_bairro = new System.Windows.Forms.ColumnHeader();
            this.e_s_cidade = new System.Windows.Forms.ColumnHeader();
            this.e_s_cep = new System.Windows.Forms.ColumnHeader();
            this.e_s_telefone = new System.Windows.Forms.ColumnHeader();
            this.lblEndNome = new System.Windows.Forms.Label();
            this.txtEndNome = new System.Windows.Forms.TextBox();
            this.lblEndCep = new System.Windows.Forms.Label();
            this.txtEndCep = new System.Windows.Forms.TextBox();
            this.lblEndLogradouro = new System.Windows.Forms.Label();
            this.txtEndLogradouro = new System.Windows.Forms.TextBox();
            this.lblEndNumero = new System.Windows.Forms.Label();
            this.txtEndNumero = new System.Windows.Forms.TextBox();
            this.lblEndComplemento = new System.Windows.Forms.Label();
            this.txtEndComplemento = new System.Windows.Forms.TextBox();
            this.lblEndBairro = new System.Windows.Forms.Label();
            this.txtEndBairro = new System.Windows.Forms.TextBox();
            this.lblEndCidade = new System.Windows.Forms.Label();
            this.txtEndCidade = new System.Windows.Forms.TextBox();
            this.lblEndEstado = new System.Windows.Forms.Label();
            this.cmbEndEstado = new System.Windows.Forms.ComboBox();
            this.lblEndTelefone = new System.Windows.Forms.Label();
            this.txtEndTelefone = new System.Windows.Forms.TextBox();
            this.btnEndNovo = new System.Windows.Forms.Button();
            this.btnEndSalvar = new System.Windows.Forms.Button();
            this.btnEndRemover = new System.Windows.Forms.Button();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            this.grpbxFiltros.SuspendLayout();
            this.tbpgDetalhes.SuspendLayout();
            this.grpDados.SuspendLayout();
            this.grpEndereco.SuspendLayout();
            this.grpEnderecos.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Controls.Add(this.tbpgDetalhes);
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlDados.Location = new System.Drawing.Point(0, 0);
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1000, 470);
            this.tbctrlDados.Name = "tbctrlDados";
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnNovo);
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.btnRemover);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(992, 437);
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Size = new System.Drawing.Size(975, 70);
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            this.grpbxFiltros.Name = "grpbxFiltros";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
            this.label10.Text = "Nome";
            this.label10.Name = "label10";
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(17, 36);
            this.txtFiltroNome.Size = new System.Drawing.Size(400, 25);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.TextChanged += new System.EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // lvDados
            // 
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.s_nome,
            this.s_cpf_cnpj,
            this.s_celular,
            this.s_email,
            this.s_cidade});
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(9, 85);
            this.lvDados.MultiSelect = false;
            this.lvDados.Size = new System.Drawing.Size(974, 295);
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.Name = "lvDados";
            this.lvDados.SelectedIndexChanged += new System.EventHandler(this.lvDados_SelectedIndexChanged);
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // id
            // 
            this.id.Text = "Código";
            this.id.Width = 70;
            // 
            // s_nome
            // 
            this.s_nome.Text = "Nome";
            this.s_nome.Width = 260;
            // 
            // s_cpf_cnpj
            // 
            this.s_cpf_cnpj.Text = "CPF/CNPJ";
            this.s_cpf_cnpj.Width = 140;
            // 
            // s_celular
            // 
            this.s_celular.Text = "Celular";
            this.s_celular.Width = 130;
            // 
            // s_email
            // 
            this.s_email.Text = "E-mail";
            this.s_email.Width = 200;
            // 
            // s_cidade
            // 
            this.s_cidade.Text = "Cidade/UF";
            this.s_cidade.Width = 160;
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovo.Location = new System.Drawing.Point(9, 392);
            this.btnNovo.Size = new System.Drawing.Size(121, 38);
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditar.Location = new System.Drawing.Point(136, 392);
            this.btnEditar.Size = new System.Drawing.Size(121, 38);
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemover.Location = new System.Drawing.Point(263, 392);
            this.btnRemover.Size = new System.Drawing.Size(121, 38);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Location = new System.Drawing.Point(390, 392);
            this.btnAtualizar.Size = new System.Drawing.Size(121, 38);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Location = new System.Drawing.Point(862, 392);
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Name = "btnSair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // tbpgDetalhes
            // 
            this.tbpgDetalhes.Controls.Add(this.grpDados);
            this.tbpgDetalhes.Controls.Add(this.btnSalvar);
            this.tbpgDetalhes.Controls.Add(this.btnCancelar);
            this.tbpgDetalhes.Controls.Add(this.lblStatus);
            this.tbpgDetalhes.Controls.Add(this.grpEndereco);
            this.tbpgDetalhes.Controls.Add(this.grpEnderecos);
            this.tbpgDetalhes.BackColor = System.Drawing.Color.White;
            this.tbpgDetalhes.Location = new System.Drawing.Point(4, 29);
            this.tbpgDetalhes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDetalhes.Size = new System.Drawing.Size(992, 437);
            this.tbpgDetalhes.Text = "Detalhes";
            this.tbpgDetalhes.Name = "tbpgDetalhes";
            // 
            // grpDados
            // 
            this.grpDados.Controls.Add(this.rbPF);
            this.grpDados.Controls.Add(this.rbPJ);
            this.grpDados.Controls.Add(this.lblCpfCnpj);
            this.grpDados.Controls.Add(this.txtCpfCnpj);
            this.grpDados.Controls.Add(this.lblRg);
            this.grpDados.Controls.Add(this.txtRg);
            this.grpDados.Controls.Add(this.lblInscricaoEstadual);
            this.grpDados.Controls.Add(this.txtInscricaoEstadual);
            this.grpDados.Controls.Add(this.lblInscricaoMunicipal);
            this.grpDados.Controls.Add(this.txtInscricaoMunicipal);
            this.grpDados.Controls.Add(this.lblNome);
            this.grpDados.Controls.Add(this.txtNome);
            this.grpDados.Controls.Add(this.lblEmail);
            this.grpDados.Controls.Add(this.txtEmail);
            this.grpDados.Controls.Add(this.lblCelular);
            this.grpDados.Controls.Add(this.txtCelular);
            this.grpDados.Controls.Add(this.lblTelefone2);
            this.grpDados.Controls.Add(this.txtTelefone2);
            this.grpDados.Controls.Add(this.lblTelefone3);
            this.grpDados.Controls.Add(this.txtTelefone3);
            this.grpDados.Location = new System.Drawing.Point(8, 4);
            this.grpDados.Size = new System.Drawing.Size(840, 134);
            this.grpDados.TabStop = false;
            this.grpDados.Text = "Dados do Cliente";
            this.grpDados.Name = "grpDados";
            // 
            // rbPF
            // 
            this.rbPF.AutoSize = true;
            this.rbPF.Checked = true;
            this.rbPF.Location = new System.Drawing.Point(17, 16);
            this.rbPF.TabStop = true;
            this.rbPF.Text = "Pessoa Física";
            this.rbPF.Name = "rbPF";
            this.rbPF.CheckedChanged += new System.EventHandler(this.rbPF_CheckedChanged);
            // 
            // rbPJ
            // 
            this.rbPJ.AutoSize = true;
            this.rbPJ.Location = new System.Drawing.Point(140, 16);
            this.rbPJ.Text = "Pessoa Jurídica";
            this.rbPJ.Name = "rbPJ";
            // 
            // lblCpfCnpj
            // 
            this.lblCpfCnpj.AutoSize = true;
            this.lblCpfCnpj.Location = new System.Drawing.Point(14, 40);
            this.lblCpfCnpj.Text = "CPF";
            this.lblCpfCnpj.Name = "lblCpfCnpj";
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.Location = new System.Drawing.Point(17, 57);
            this.txtCpfCnpj.Size = new System.Drawing.Size(180, 25);
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            // 
            // lblRg
            // 
            this.lblRg.AutoSize = true;
            this.lblRg.Location = new System.Drawing.Point(207, 40);
            this.lblRg.Text = "RG";
            this.lblRg.Name = "lblRg";
            // 
            // txtRg
            // 
            this.txtRg.Location = new System.Drawing.Point(210, 57);
            this.txtRg.Size = new System.Drawing.Size(150, 25);
            this.txtRg.Name = "txtRg";
            // 
            // lblInscricaoEstadual
            // 
            this.lblInscricaoEstadual.AutoSize = true;
            this.lblInscricaoEstadual.Location = new System.Drawing.Point(207, 40);
            this.lblInscricaoEstadual.Text = "Inscrição Estadual";
            this.lblInscricaoEstadual.Name = "lblInscricaoEstadual";
            // 
            // txtInscricaoEstadual
            // 
            this.txtInscricaoEstadual.Location = new System.Drawing.Point(210, 57);
            this.txtInscricaoEstadual.Size = new System.Drawing.Size(150, 25);
            this.txtInscricaoEstadual.Name = "txtInscricaoEstadual";
            // 
            // lblInscricaoMunicipal
            // 
            this.lblInscricaoMunicipal.AutoSize = true;
            this.lblInscricaoMunicipal.Location = new System.Drawing.Point(369, 40);
            this.lblInscricaoMunicipal.Text = "Inscrição Municipal";
            this.lblInscricaoMunicipal.Name = "lblInscricaoMunicipal";
            // 
            // txtInscricaoMunicipal
            // 
            this.txtInscricaoMunicipal.Location = new System.Drawing.Point(372, 57);
            this.txtInscricaoMunicipal.Size = new System.Drawing.Size(150, 25);
            this.txtInscricaoMunicipal.Name = "txtInscricaoMunicipal";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(531, 40);
            this.lblNome.Text = "Nome *";
            this.lblNome.Name = "lblNome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(534, 57);
            this.txtNome.Size = new System.Drawing.Size(295, 25);
            this.txtNome.Name = "txtNome";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(14, 84);
            this.lblEmail.Text = "E-mail";
            this.lblEmail.Name = "lblEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(17, 101);
            this.txtEmail.Size = new System.Drawing.Size(300, 25);
            this.txtEmail.Name = "txtEmail";
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.Location = new System.Drawing.Point(327, 84);
            this.lblCelular.Text = "Celular";
            this.lblCelular.Name = "lblCelular";
            // 
            // txtCelular
            // 
            this.txtCelular.Location = new System.Drawing.Point(330, 101);
            this.txtCelular.Size = new System.Drawing.Size(160, 25);
            this.txtCelular.Name = "txtCelular";
            // 
            // lblTelefone2
            // 
            this.lblTelefone2.AutoSize = true;
            this.lblTelefone2.Location = new System.Drawing.Point(499, 84);
            this.lblTelefone2.Text = "Telefone 2";
            this.lblTelefone2.Name = "lblTelefone2";
            // 
            // txtTelefone2
            // 
            this.txtTelefone2.Location = new System.Drawing.Point(502, 101);
            this.txtTelefone2.Size = new System.Drawing.Size(160, 25);
            this.txtTelefone2.Name = "txtTelefone2";
            // 
            // lblTelefone3
            // 
            this.lblTelefone3.AutoSize = true;
            this.lblTelefone3.Location = new System.Drawing.Point(671, 84);
            this.lblTelefone3.Text = "Telefone 3";
            this.lblTelefone3.Name = "lblTelefone3";
            // 
            // txtTelefone3
            // 
            this.txtTelefone3.Location = new System.Drawing.Point(674, 101);
            this.txtTelefone3.Size = new System.Drawing.Size(155, 25);
            this.txtTelefone3.Name = "txtTelefone3";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(860, 12);
            this.btnSalvar.Size = new System.Drawing.Size(121, 38);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(860, 56);
            this.btnCancelar.Size = new System.Drawing.Size(121, 38);
            this.btnCancelar.Text = "Voltar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(860, 104);
            this.lblStatus.Text = "";
            this.lblStatus.Name = "lblStatus";
            // 
            // grpEndereco
            // 
            this.grpEndereco.Controls.Add(this.lblCEP);
            this.grpEndereco.Controls.Add(this.txtCEP);
            this.grpEndereco.Controls.Add(this.lblLogradouro);
            this.grpEndereco.Controls.Add(this.txtLogradouro);
            this.grpEndereco.Controls.Add(this.lblNumero);
            this.grpEndereco.Controls.Add(this.txtNumero);
            this.grpEndereco.Controls.Add(this.lblComplemento);
            this.grpEndereco.Controls.Add(this.txtComplemento);
            this.grpEndereco.Controls.Add(this.lblBairro);
            this.grpEndereco.Controls.Add(this.txtBairro);
            this.grpEndereco.Controls.Add(this.lblCidade);
            this.grpEndereco.Controls.Add(this.txtCidade);
            this.grpEndereco.Controls.Add(this.lblEstado);
            this.grpEndereco.Controls.Add(this.cmbEstado);
            this.grpEndereco.Location = new System.Drawing.Point(8, 140);
            this.grpEndereco.Size = new System.Drawing.Size(975, 108);
            this.grpEndereco.TabStop = false;
            this.grpEndereco.Text = "Endereço";
            this.grpEndereco.Name = "grpEndereco";
            // 
            // lblCEP
            // 
            this.lblCEP.AutoSize = true;
            this.lblCEP.Location = new System.Drawing.Point(14, 16);
            this.lblCEP.Text = "CEP";
            this.lblCEP.Name = "lblCEP";
            // 
            // txtCEP
            // 
            this.txtCEP.Location = new System.Drawing.Point(17, 33);
            this.txtCEP.Size = new System.Drawing.Size(110, 25);
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Leave += new System.EventHandler(this.txtCEP_Leave);
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.AutoSize = true;
            this.lblLogradouro.Location = new System.Drawing.Point(140, 16);
            this.lblLogradouro.Text = "Logradouro";
            this.lblLogradouro.Name = "lblLogradouro";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Location = new System.Drawing.Point(143, 33);
            this.txtLogradouro.Size = new System.Drawing.Size(430, 25);
            this.txtLogradouro.Name = "txtLogradouro";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(585, 16);
            this.lblNumero.Text = "Número";
            this.lblNumero.Name = "lblNumero";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(588, 33);
            this.txtNumero.Size = new System.Drawing.Size(80, 25);
            this.txtNumero.Name = "txtNumero";
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Location = new System.Drawing.Point(680, 16);
            this.lblComplemento.Text = "Complemento";
            this.lblComplemento.Name = "lblComplemento";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Location = new System.Drawing.Point(683, 33);
            this.txtComplemento.Size = new System.Drawing.Size(275, 25);
            this.txtComplemento.Name = "txtComplemento";
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(14, 60);
            this.lblBairro.Text = "Bairro";
            this.lblBairro.Name = "lblBairro";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(17, 77);
            this.txtBairro.Size = new System.Drawing.Size(300, 25);
            this.txtBairro.Name = "txtBairro";
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(330, 60);
            this.lblCidade.Text = "Cidade";
            this.lblCidade.Name = "lblCidade";
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(333, 77);
            this.txtCidade.Size = new System.Drawing.Size(300, 25);
            this.txtCidade.Name = "txtCidade";
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(645, 60);
            this.lblEstado.Text = "UF";
            this.lblEstado.Name = "lblEstado";
            // 
            // cmbEstado
            // 
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            this.cmbEstado.Location = new System.Drawing.Point(648, 76);
            this.cmbEstado.Size = new System.Drawing.Size(70, 25);
            this.cmbEstado.Name = "cmbEstado";
            // 
            // grpEnderecos
            // 
            this.grpEnderecos.Controls.Add(this.lvEnderecos);
            this.grpEnderecos.Controls.Add(this.lblEndNome);
            this.grpEnderecos.Controls.Add(this.txtEndNome);
            this.grpEnderecos.Controls.Add(this.lblEndCep);
            this.grpEnderecos.Controls.Add(this.txtEndCep);
            this.grpEnderecos.Controls.Add(this.lblEndLogradouro);
            this.grpEnderecos.Controls.Add(this.txtEndLogradouro);
            this.grpEnderecos.Controls.Add(this.lblEndNumero);
            this.grpEnderecos.Controls.Add(this.txtEndNumero);
            this.grpEnderecos.Controls.Add(this.lblEndComplemento);
            this.grpEnderecos.Controls.Add(this.txtEndComplemento);
            this.grpEnderecos.Controls.Add(this.lblEndBairro);
            this.grpEnderecos.Controls.Add(this.txtEndBairro);
            this.grpEnderecos.Controls.Add(this.lblEndCidade);
            this.grpEnderecos.Controls.Add(this.txtEndCidade);
            this.grpEnderecos.Controls.Add(this.lblEndEstado);
            this.grpEnderecos.Controls.Add(this.cmbEndEstado);
            this.grpEnderecos.Controls.Add(this.lblEndTelefone);
            this.grpEnderecos.Controls.Add(this.txtEndTelefone);
            this.grpEnderecos.Controls.Add(this.btnEndNovo);
            this.grpEnderecos.Controls.Add(this.btnEndSalvar);
            this.grpEnderecos.Controls.Add(this.btnEndRemover);
            this.grpEnderecos.Location = new System.Drawing.Point(8, 250);
            this.grpEnderecos.Size = new System.Drawing.Size(975, 184);
            this.grpEnderecos.TabStop = false;
            this.grpEnderecos.Text = "Endereços de Entrega";
            this.grpEnderecos.Name = "grpEnderecos";
            // 
            // lvEnderecos
            // 
            this.lvEnderecos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.e_s_nome,
            this.e_s_logradouro,
            this.e_s_bairro,
            this.e_s_cidade,
            this.e_s_cep,
            this.e_s_telefone});
            this.lvEnderecos.FullRowSelect = true;
            this.lvEnderecos.HideSelection = false;
            this.lvEnderecos.Location = new System.Drawing.Point(10, 20);
            this.lvEnderecos.MultiSelect = false;
            this.lvEnderecos.Size = new System.Drawing.Size(955, 62);
            this.lvEnderecos.UseCompatibleStateImageBehavior = false;
            this.lvEnderecos.View = System.Windows.Forms.View.Details;
            this.lvEnderecos.Name = "lvEnderecos";
            this.lvEnderecos.SelectedIndexChanged += new System.EventHandler(this.lvEnderecos_SelectedIndexChanged);
            // 
            // e_s_nome
            // 
            this.e_s_nome.Text = "Nome";
            this.e_s_nome.Width = 150;
            // 
            // e_s_logradouro
            // 
            this.e_s_logradouro.Text = "Endereço";
            this.e_s_logradouro.Width = 330;
            // 
            // e_s_bairro
            // 
            this.e_s_bairro.Text = "Bairro";
            this.e_s_bairro.Width = 150;
            // 
            // e_s_cidade
            // 
            this.e_s_cidade.Text = "Cidade/UF";
            this.e_s_cidade.Width = 160;
            // 
            // e_s_cep
            // 
            this.e_s_cep.Text = "CEP";
            this.e_s_cep.Width = 90;
            // 
            // e_s_telefone
            // 
            this.e_s_telefone.Text = "Telefone";
            this.e_s_telefone.Width = 110;
            // 
            // lblEndNome
            // 
            this.lblEndNome.AutoSize = true;
            this.lblEndNome.Location = new System.Drawing.Point(8, 88);
            this.lblEndNome.Text = "Nome / Referência";
            this.lblEndNome.Name = "lblEndNome";
            // 
            // txtEndNome
            // 
            this.txtEndNome.Location = new System.Drawing.Point(10, 105);
            this.txtEndNome.Size = new System.Drawing.Size(190, 25);
            this.txtEndNome.Name = "txtEndNome";
            // 
            // lblEndCep
            // 
            this.lblEndCep.AutoSize = true;
            this.lblEndCep.Location = new System.Drawing.Point(210, 88);
            this.lblEndCep.Text = "CEP";
            this.lblEndCep.Name = "lblEndCep";
            // 
            // txtEndCep
            // 
            this.txtEndCep.Location = new System.Drawing.Point(212, 105);
            this.txtEndCep.Size = new System.Drawing.Size(100, 25);
            this.txtEndCep.Name = "txtEndCep";
            this.txtEndCep.Leave += new System.EventHandler(this.txtEndCep_Leave);
            // 
            // lblEndLogradouro
            // 
            this.lblEndLogradouro.AutoSize = true;
            this.lblEndLogradouro.Location = new System.Drawing.Point(322, 88);
            this.lblEndLogradouro.Text = "Logradouro";
            this.lblEndLogradouro.Name = "lblEndLogradouro";
            // 
            // txtEndLogradouro
            // 
            this.txtEndLogradouro.Location = new System.Drawing.Point(324, 105);
            this.txtEndLogradouro.Size = new System.Drawing.Size(330, 25);
            this.txtEndLogradouro.Name = "txtEndLogradouro";
            // 
            // lblEndNumero
            // 
            this.lblEndNumero.AutoSize = true;
            this.lblEndNumero.Location = new System.Drawing.Point(664, 88);
            this.lblEndNumero.Text = "Número";
            this.lblEndNumero.Name = "lblEndNumero";
            // 
            // txtEndNumero
            // 
            this.txtEndNumero.Location = new System.Drawing.Point(666, 105);
            this.txtEndNumero.Size = new System.Drawing.Size(70, 25);
            this.txtEndNumero.Name = "txtEndNumero";
            // 
            // lblEndComplemento
            // 
            this.lblEndComplemento.AutoSize = true;
            this.lblEndComplemento.Location = new System.Drawing.Point(746, 88);
            this.lblEndComplemento.Text = "Complemento";
            this.lblEndComplemento.Name = "lblEndComplemento";
            // 
            // txtEndComplemento
            // 
            this.txtEndComplemento.Location = new System.Drawing.Point(748, 105);
            this.txtEndComplemento.Size = new System.Drawing.Size(217, 25);
            this.txtEndComplemento.Name = "txtEndComplemento";
            // 
            // lblEndBairro
            // 
            this.lblEndBairro.AutoSize = true;
            this.lblEndBairro.Location = new System.Drawing.Point(8, 133);
            this.lblEndBairro.Text = "Bairro";
            this.lblEndBairro.Name = "lblEndBairro";
            // 
            // txtEndBairro
            // 
            this.txtEndBairro.Location = new System.Drawing.Point(10, 150);
            this.txtEndBairro.Size = new System.Drawing.Size(190, 25);
            this.txtEndBairro.Name = "txtEndBairro";
            // 
            // lblEndCidade
            // 
            this.lblEndCidade.AutoSize = true;
            this.lblEndCidade.Location = new System.Drawing.Point(210, 133);
            this.lblEndCidade.Text = "Cidade";
            this.lblEndCidade.Name = "lblEndCidade";
            // 
            // txtEndCidade
            // 
            this.txtEndCidade.Location = new System.Drawing.Point(212, 150);
            this.txtEndCidade.Size = new System.Drawing.Size(190, 25);
            this.txtEndCidade.Name = "txtEndCidade";
            // 
            // lblEndEstado
            // 
            this.lblEndEstado.AutoSize = true;
            this.lblEndEstado.Location = new System.Drawing.Point(412, 133);
            this.lblEndEstado.Text = "UF";
            this.lblEndEstado.Name = "lblEndEstado";
            // 
            // cmbEndEstado
            // 
            this.cmbEndEstado.FormattingEnabled = true;
            this.cmbEndEstado.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            this.cmbEndEstado.Location = new System.Drawing.Point(414, 149);
            this.cmbEndEstado.Size = new System.Drawing.Size(70, 25);
            this.cmbEndEstado.Name = "cmbEndEstado";
            // 
            // lblEndTelefone
            // 
            this.lblEndTelefone.AutoSize = true;
            this.lblEndTelefone.Location = new System.Drawing.Point(494, 133);
            this.lblEndTelefone.Text = "Telefone";
            this.lblEndTelefone.Name = "lblEndTelefone";
            // 
            // txtEndTelefone
            // 
            this.txtEndTelefone.Location = new System.Drawing.Point(496, 150);
            this.txtEndTelefone.Size = new System.Drawing.Size(150, 25);
            this.txtEndTelefone.Name = "txtEndTelefone";
            // 
            // btnEndNovo
            // 
            this.btnEndNovo.Location = new System.Drawing.Point(666, 148);
            this.btnEndNovo.Size = new System.Drawing.Size(95, 28);
            this.btnEndNovo.Text = "Novo";
            this.btnEndNovo.UseVisualStyleBackColor = true;
            this.btnEndNovo.Name = "btnEndNovo";
            this.btnEndNovo.Click += new System.EventHandler(this.btnEndNovo_Click);
            // 
            // btnEndSalvar
            // 
            this.btnEndSalvar.Location = new System.Drawing.Point(768, 148);
            this.btnEndSalvar.Size = new System.Drawing.Size(95, 28);
            this.btnEndSalvar.Text = "Salvar";
            this.btnEndSalvar.UseVisualStyleBackColor = true;
            this.btnEndSalvar.Name = "btnEndSalvar";
            this.btnEndSalvar.Click += new System.EventHandler(this.btnEndSalvar_Click);
            // 
            // btnEndRemover
            // 
            this.btnEndRemover.Location = new System.Drawing.Point(870, 148);
            this.btnEndRemover.Size = new System.Drawing.Size(95, 28);
            this.btnEndRemover.Text = "Remover";
            this.btnEndRemover.UseVisualStyleBackColor = true;
            this.btnEndRemover.Name = "btnEndRemover";
            this.btnEndRemover.Click += new System.EventHandler(this.btnEndRemover_Click);
            // 
            // frmCadastraCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 470);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadastraCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clientes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraCliente_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraCliente_Load);
            this.grpEnderecos.ResumeLayout(false);
            this.grpEnderecos.PerformLayout();
            this.grpEndereco.ResumeLayout(false);
            this.grpEndereco.PerformLayout();
            this.grpDados.ResumeLayout(false);
            this.grpDados.PerformLayout();
            this.tbpgDetalhes.ResumeLayout(false);
            this.tbpgDetalhes.PerformLayout();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            this.tbctrlDados.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private frmCadastraCliente.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader s_nome;
        private System.Windows.Forms.ColumnHeader s_cpf_cnpj;
        private System.Windows.Forms.ColumnHeader s_celular;
        private System.Windows.Forms.ColumnHeader s_email;
        private System.Windows.Forms.ColumnHeader s_cidade;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.TabPage tbpgDetalhes;
        private System.Windows.Forms.GroupBox grpDados;
        private System.Windows.Forms.RadioButton rbPF;
        private System.Windows.Forms.RadioButton rbPJ;
        private System.Windows.Forms.Label lblCpfCnpj;
        private System.Windows.Forms.TextBox txtCpfCnpj;
        private System.Windows.Forms.Label lblRg;
        private System.Windows.Forms.TextBox txtRg;
        private System.Windows.Forms.Label lblInscricaoEstadual;
        private System.Windows.Forms.TextBox txtInscricaoEstadual;
        private System.Windows.Forms.Label lblInscricaoMunicipal;
        private System.Windows.Forms.TextBox txtInscricaoMunicipal;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblCelular;
        private System.Windows.Forms.TextBox txtCelular;
        private System.Windows.Forms.Label lblTelefone2;
        private System.Windows.Forms.TextBox txtTelefone2;
        private System.Windows.Forms.Label lblTelefone3;
        private System.Windows.Forms.TextBox txtTelefone3;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox grpEndereco;
        private System.Windows.Forms.Label lblCEP;
        private System.Windows.Forms.TextBox txtCEP;
        private System.Windows.Forms.Label lblLogradouro;
        private System.Windows.Forms.TextBox txtLogradouro;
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
        private System.Windows.Forms.GroupBox grpEnderecos;
        private System.Windows.Forms.ListView lvEnderecos;
        private System.Windows.Forms.ColumnHeader e_s_nome;
        private System.Windows.Forms.ColumnHeader e_s_logradouro;
        private System.Windows.Forms.ColumnHeader e_s_bairro;
        private System.Windows.Forms.ColumnHeader e_s_cidade;
        private System.Windows.Forms.ColumnHeader e_s_cep;
        private System.Windows.Forms.ColumnHeader e_s_telefone;
        private System.Windows.Forms.Label lblEndNome;
        private System.Windows.Forms.TextBox txtEndNome;
        private System.Windows.Forms.Label lblEndCep;
        private System.Windows.Forms.TextBox txtEndCep;
        private System.Windows.Forms.Label lblEndLogradouro;
        private System.Windows.Forms.TextBox txtEndLogradouro;
        private System.Windows.Forms.Label lblEndNumero;
        private System.Windows.Forms.TextBox txtEndNumero;
        private System.Windows.Forms.Label lblEndComplemento;
        private System.Windows.Forms.TextBox txtEndComplemento;
        private System.Windows.Forms.Label lblEndBairro;
        private System.Windows.Forms.TextBox txtEndBairro;
        private System.Windows.Forms.Label lblEndCidade;
        private System.Windows.Forms.TextBox txtEndCidade;
        private System.Windows.Forms.Label lblEndEstado;
        private System.Windows.Forms.ComboBox cmbEndEstado;
        private System.Windows.Forms.Label lblEndTelefone;
        private System.Windows.Forms.TextBox txtEndTelefone;
        private System.Windows.Forms.Button btnEndNovo;
        private System.Windows.Forms.Button btnEndSalvar;
        private System.Windows.Forms.Button btnEndRemover;
    }
}
