namespace Marmore.forms.cruds
{
    partial class frmCadastraProdutoBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastraProdutoBase));
            this.tbctrlDados = new Marmore.forms.cruds.frmCadastraProdutoBase.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.btNaoAchei = new Guna.UI2.WinForms.Guna2Button();
            this.lblMarcados = new System.Windows.Forms.Label();
            this.chkTodos = new System.Windows.Forms.CheckBox();
            this.lblPedrasContainer = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.PictureBox();
            this.lvDados = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.s_pedra = new System.Windows.Forms.ColumnHeader();
            this.s_origem_descricao = new System.Windows.Forms.ColumnHeader();
            this.s_tipo_pedra = new System.Windows.Forms.ColumnHeader();
            this.s_marca = new System.Windows.Forms.ColumnHeader();
            this.d_data_cadastro = new System.Windows.Forms.ColumnHeader();
            this.btnAtualizar = new System.Windows.Forms.PictureBox();
            this.btnImprimirEnabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverEnabled = new System.Windows.Forms.PictureBox();
            this.btnEditarEnabled = new System.Windows.Forms.PictureBox();
            this.btnImprimirDisabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverDisabled = new System.Windows.Forms.PictureBox();
            this.btnEditarDisabled = new System.Windows.Forms.PictureBox();
            this.btnSair = new System.Windows.Forms.PictureBox();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkOutras = new System.Windows.Forms.CheckBox();
            this.chkSilestone = new System.Windows.Forms.CheckBox();
            this.chkDekton = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPrime = new System.Windows.Forms.CheckBox();
            this.chkQuartzo = new System.Windows.Forms.CheckBox();
            this.chkGranito = new System.Windows.Forms.CheckBox();
            this.chkMarmore = new System.Windows.Forms.CheckBox();
            this.chkLamina = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkImportado = new System.Windows.Forms.CheckBox();
            this.chkNacional = new System.Windows.Forms.CheckBox();
            this.txtPedra = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.tbctrlDados.Location = new System.Drawing.Point(0, 29);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1433, 648);
            this.tbctrlDados.TabIndex = 13;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Controls.Add(this.btNaoAchei);
            this.tbpgListaConsulta.Controls.Add(this.lblMarcados);
            this.tbpgListaConsulta.Controls.Add(this.chkTodos);
            this.tbpgListaConsulta.Controls.Add(this.lblPedrasContainer);
            this.tbpgListaConsulta.Controls.Add(this.btnOK);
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
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(1425, 615);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // btNaoAchei
            // 
            this.btNaoAchei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNaoAchei.BorderRadius = 6;
            this.btNaoAchei.CheckedState.Parent = this.btNaoAchei;
            this.btNaoAchei.CustomImages.Parent = this.btNaoAchei;
            this.btNaoAchei.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            this.btNaoAchei.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNaoAchei.ForeColor = System.Drawing.Color.White;
            this.btNaoAchei.HoverState.Parent = this.btNaoAchei;
            this.btNaoAchei.Image = ((System.Drawing.Image)(resources.GetObject("btNaoAchei.Image")));
            this.btNaoAchei.ImageOffset = new System.Drawing.Point(-4, 0);
            this.btNaoAchei.ImageSize = new System.Drawing.Size(30, 30);
            this.btNaoAchei.Location = new System.Drawing.Point(890, 569);
            this.btNaoAchei.Name = "btNaoAchei";
            this.btNaoAchei.ShadowDecoration.Parent = this.btNaoAchei;
            this.btNaoAchei.Size = new System.Drawing.Size(337, 38);
            this.btNaoAchei.TabIndex = 34;
            this.btNaoAchei.Text = "Não achou alguma pedra ?  Clique Aqui !";
            this.btNaoAchei.Click += new System.EventHandler(this.btNaoAchei_Click);
            // 
            // lblMarcados
            // 
            this.lblMarcados.AutoSize = true;
            this.lblMarcados.Location = new System.Drawing.Point(111, 128);
            this.lblMarcados.Name = "lblMarcados";
            this.lblMarcados.Size = new System.Drawing.Size(23, 17);
            this.lblMarcados.TabIndex = 33;
            this.lblMarcados.Text = "(0)";
            // 
            // chkTodos
            // 
            this.chkTodos.AutoSize = true;
            this.chkTodos.Location = new System.Drawing.Point(9, 127);
            this.chkTodos.Name = "chkTodos";
            this.chkTodos.Size = new System.Drawing.Size(109, 21);
            this.chkTodos.TabIndex = 31;
            this.chkTodos.Text = "Marcar Todos";
            this.chkTodos.UseVisualStyleBackColor = true;
            this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
            // 
            // lblPedrasContainer
            // 
            this.lblPedrasContainer.AutoSize = true;
            this.lblPedrasContainer.BackColor = System.Drawing.Color.Transparent;
            this.lblPedrasContainer.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedrasContainer.ForeColor = System.Drawing.Color.Gray;
            this.lblPedrasContainer.Location = new System.Drawing.Point(454, 123);
            this.lblPedrasContainer.Name = "lblPedrasContainer";
            this.lblPedrasContainer.Size = new System.Drawing.Size(633, 25);
            this.lblPedrasContainer.TabIndex = 30;
            this.lblPedrasContainer.Text = "Pedras disponíveis - Escolha os que deseja para sua loja e clique em \"OK\"";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(8, 569);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 38);
            this.btnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnOK.TabIndex = 28;
            this.btnOK.TabStop = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lvDados
            // 
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.CheckBoxes = true;
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.s_pedra,
            this.s_origem_descricao,
            this.s_tipo_pedra,
            this.s_marca,
            this.d_data_cadastro});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(8, 157);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(1346, 408);
            this.lvDados.TabIndex = 14;
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvDados_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " ";
            this.columnHeader1.Width = 46;
            // 
            // s_pedra
            // 
            this.s_pedra.Text = "Pedra";
            this.s_pedra.Width = 418;
            // 
            // s_origem_descricao
            // 
            this.s_origem_descricao.Text = "Origem";
            this.s_origem_descricao.Width = 158;
            // 
            // s_tipo_pedra
            // 
            this.s_tipo_pedra.Text = "Tipo";
            this.s_tipo_pedra.Width = 180;
            // 
            // s_marca
            // 
            this.s_marca.Text = "Marca";
            this.s_marca.Width = 160;
            // 
            // d_data_cadastro
            // 
            this.d_data_cadastro.Text = "Data de Cadastro";
            this.d_data_cadastro.Width = 380;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(135, 570);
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
            this.btnSair.Location = new System.Drawing.Point(1233, 569);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSair.TabIndex = 19;
            this.btnSair.TabStop = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.groupBox3);
            this.grpbxFiltros.Controls.Add(this.groupBox2);
            this.grpbxFiltros.Controls.Add(this.groupBox1);
            this.grpbxFiltros.Controls.Add(this.txtPedra);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(1409, 92);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtro";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkOutras);
            this.groupBox3.Controls.Add(this.chkSilestone);
            this.groupBox3.Controls.Add(this.chkDekton);
            this.groupBox3.Location = new System.Drawing.Point(791, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(248, 69);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Marca";
            // 
            // chkOutras
            // 
            this.chkOutras.AutoSize = true;
            this.chkOutras.Checked = true;
            this.chkOutras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutras.Location = new System.Drawing.Point(99, 16);
            this.chkOutras.Name = "chkOutras";
            this.chkOutras.Size = new System.Drawing.Size(66, 21);
            this.chkOutras.TabIndex = 2;
            this.chkOutras.Text = "Outras";
            this.chkOutras.UseVisualStyleBackColor = true;
            this.chkOutras.CheckedChanged += new System.EventHandler(this.chkOutras_CheckedChanged);
            // 
            // chkSilestone
            // 
            this.chkSilestone.AutoSize = true;
            this.chkSilestone.Checked = true;
            this.chkSilestone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSilestone.Location = new System.Drawing.Point(13, 43);
            this.chkSilestone.Name = "chkSilestone";
            this.chkSilestone.Size = new System.Drawing.Size(79, 21);
            this.chkSilestone.TabIndex = 1;
            this.chkSilestone.Text = "Silestone";
            this.chkSilestone.UseVisualStyleBackColor = true;
            this.chkSilestone.CheckedChanged += new System.EventHandler(this.chkSilestone_CheckedChanged);
            // 
            // chkDekton
            // 
            this.chkDekton.AutoSize = true;
            this.chkDekton.Checked = true;
            this.chkDekton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDekton.Location = new System.Drawing.Point(13, 16);
            this.chkDekton.Name = "chkDekton";
            this.chkDekton.Size = new System.Drawing.Size(68, 21);
            this.chkDekton.TabIndex = 0;
            this.chkDekton.Text = "Dekton";
            this.chkDekton.UseVisualStyleBackColor = true;
            this.chkDekton.CheckedChanged += new System.EventHandler(this.chkDekton_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkPrime);
            this.groupBox2.Controls.Add(this.chkQuartzo);
            this.groupBox2.Controls.Add(this.chkGranito);
            this.groupBox2.Controls.Add(this.chkMarmore);
            this.groupBox2.Controls.Add(this.chkLamina);
            this.groupBox2.Location = new System.Drawing.Point(489, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 69);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo";
            // 
            // chkPrime
            // 
            this.chkPrime.AutoSize = true;
            this.chkPrime.Checked = true;
            this.chkPrime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrime.Location = new System.Drawing.Point(196, 42);
            this.chkPrime.Name = "chkPrime";
            this.chkPrime.Size = new System.Drawing.Size(60, 21);
            this.chkPrime.TabIndex = 4;
            this.chkPrime.Text = "Prime";
            this.chkPrime.UseVisualStyleBackColor = true;
            this.chkPrime.CheckedChanged += new System.EventHandler(this.chkPrime_CheckedChanged);
            // 
            // chkQuartzo
            // 
            this.chkQuartzo.AutoSize = true;
            this.chkQuartzo.Checked = true;
            this.chkQuartzo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQuartzo.Location = new System.Drawing.Point(110, 42);
            this.chkQuartzo.Name = "chkQuartzo";
            this.chkQuartzo.Size = new System.Drawing.Size(74, 21);
            this.chkQuartzo.TabIndex = 3;
            this.chkQuartzo.Text = "Quartzo";
            this.chkQuartzo.UseVisualStyleBackColor = true;
            this.chkQuartzo.CheckedChanged += new System.EventHandler(this.chkQuartzo_CheckedChanged);
            // 
            // chkGranito
            // 
            this.chkGranito.AutoSize = true;
            this.chkGranito.Checked = true;
            this.chkGranito.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGranito.Location = new System.Drawing.Point(110, 16);
            this.chkGranito.Name = "chkGranito";
            this.chkGranito.Size = new System.Drawing.Size(70, 21);
            this.chkGranito.TabIndex = 2;
            this.chkGranito.Text = "Granito";
            this.chkGranito.UseVisualStyleBackColor = true;
            this.chkGranito.CheckedChanged += new System.EventHandler(this.chkGranito_CheckedChanged);
            // 
            // chkMarmore
            // 
            this.chkMarmore.AutoSize = true;
            this.chkMarmore.Checked = true;
            this.chkMarmore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMarmore.Location = new System.Drawing.Point(15, 42);
            this.chkMarmore.Name = "chkMarmore";
            this.chkMarmore.Size = new System.Drawing.Size(82, 21);
            this.chkMarmore.TabIndex = 1;
            this.chkMarmore.Text = "Mármore";
            this.chkMarmore.UseVisualStyleBackColor = true;
            this.chkMarmore.CheckedChanged += new System.EventHandler(this.chkMarmore_CheckedChanged);
            // 
            // chkLamina
            // 
            this.chkLamina.AutoSize = true;
            this.chkLamina.Checked = true;
            this.chkLamina.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLamina.Location = new System.Drawing.Point(15, 16);
            this.chkLamina.Name = "chkLamina";
            this.chkLamina.Size = new System.Drawing.Size(68, 21);
            this.chkLamina.TabIndex = 0;
            this.chkLamina.Text = "Lâmina";
            this.chkLamina.UseVisualStyleBackColor = true;
            this.chkLamina.CheckedChanged += new System.EventHandler(this.chkLamina_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkImportado);
            this.groupBox1.Controls.Add(this.chkNacional);
            this.groupBox1.Location = new System.Drawing.Point(347, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 70);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origem";
            // 
            // chkImportado
            // 
            this.chkImportado.AutoSize = true;
            this.chkImportado.Checked = true;
            this.chkImportado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportado.Location = new System.Drawing.Point(27, 16);
            this.chkImportado.Name = "chkImportado";
            this.chkImportado.Size = new System.Drawing.Size(89, 21);
            this.chkImportado.TabIndex = 7;
            this.chkImportado.Text = "Importado";
            this.chkImportado.UseVisualStyleBackColor = true;
            this.chkImportado.CheckedChanged += new System.EventHandler(this.chkImportado_CheckedChanged_1);
            // 
            // chkNacional
            // 
            this.chkNacional.AutoSize = true;
            this.chkNacional.Checked = true;
            this.chkNacional.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNacional.Location = new System.Drawing.Point(27, 43);
            this.chkNacional.Name = "chkNacional";
            this.chkNacional.Size = new System.Drawing.Size(78, 21);
            this.chkNacional.TabIndex = 6;
            this.chkNacional.Text = "Nacional";
            this.chkNacional.UseVisualStyleBackColor = true;
            this.chkNacional.CheckedChanged += new System.EventHandler(this.chkNacional_CheckedChanged_1);
            // 
            // txtPedra
            // 
            this.txtPedra.Location = new System.Drawing.Point(17, 45);
            this.txtPedra.Name = "txtPedra";
            this.txtPedra.Size = new System.Drawing.Size(310, 25);
            this.txtPedra.TabIndex = 6;
            this.txtPedra.TextChanged += new System.EventHandler(this.txtPedra_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Nome da Pedra";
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
            // frmCadastraProdutoBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1370, 689);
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
            this.Name = "frmCadastraProdutoBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro de Pedras";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConsultaDadosBase_FormClosed);
            this.Load += new System.EventHandler(this.frmConsultaDadosBase_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConsultaDadosBase_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Marmore.forms.cruds.frmCadastraProdutoBase.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.PictureBox btnImprimirEnabled;
        private System.Windows.Forms.PictureBox btnRemoverEnabled;
        private System.Windows.Forms.PictureBox btnEditarEnabled;
        private System.Windows.Forms.PictureBox btnImprimirDisabled;
        private System.Windows.Forms.PictureBox btnRemoverDisabled;
        private System.Windows.Forms.PictureBox btnEditarDisabled;
        private System.Windows.Forms.PictureBox btnSair;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader s_pedra;
        private System.Windows.Forms.ColumnHeader s_origem_descricao;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.ColumnHeader s_tipo_pedra;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.PictureBox btnOK;
        private System.Windows.Forms.TextBox txtPedra;
        private System.Windows.Forms.Label lblPedrasContainer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkImportado;
        private System.Windows.Forms.CheckBox chkNacional;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkQuartzo;
        private System.Windows.Forms.CheckBox chkGranito;
        private System.Windows.Forms.CheckBox chkMarmore;
        private System.Windows.Forms.CheckBox chkLamina;
        private System.Windows.Forms.CheckBox chkPrime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkSilestone;
        private System.Windows.Forms.CheckBox chkDekton;
        private System.Windows.Forms.CheckBox chkOutras;
        private System.Windows.Forms.ColumnHeader s_marca;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.ColumnHeader d_data_cadastro;
        private System.Windows.Forms.Label lblMarcados;
        private Guna.UI2.WinForms.Guna2Button btNaoAchei;
    }
}
