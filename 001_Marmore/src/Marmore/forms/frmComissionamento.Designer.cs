namespace Marmore.forms
{
  partial class frmComissionamento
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComissionamento));
      this.tbctrlDados = new frmComissionamento.CustomTabControl();
      this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
      this.btnDetalhes = new Guna.UI2.WinForms.Guna2Button();
      this.lvDados = new System.Windows.Forms.ListView();
      this.id = new System.Windows.Forms.ColumnHeader();
      this.s_comissionado = new System.Windows.Forms.ColumnHeader();
      this.n_total_venda = new System.Windows.Forms.ColumnHeader();
      this.n_total_comissao = new System.Windows.Forms.ColumnHeader();
      this.n_total_comissao_recebida = new System.Windows.Forms.ColumnHeader();
      this.n_total_comissao_a_receber = new System.Windows.Forms.ColumnHeader();
      this.btnAtualizar = new System.Windows.Forms.PictureBox();
      this.btnImprimirEnabled = new System.Windows.Forms.PictureBox();
      this.btnRemoverEnabled = new System.Windows.Forms.PictureBox();
      this.btnEditarEnabled = new System.Windows.Forms.PictureBox();
      this.btnImprimirDisabled = new System.Windows.Forms.PictureBox();
      this.btnRemoverDisabled = new System.Windows.Forms.PictureBox();
      this.btnEditarDisabled = new System.Windows.Forms.PictureBox();
      this.btnSair = new System.Windows.Forms.PictureBox();
      this.grpbxFiltros = new System.Windows.Forms.GroupBox();
      this.btnDataMais = new Guna.UI2.WinForms.Guna2Button();
      this.dpData = new System.Windows.Forms.DateTimePicker();
      this.btnDataMenos = new Guna.UI2.WinForms.Guna2Button();
      this.rbVisaoGeral = new System.Windows.Forms.RadioButton();
      this.rbVisaoMensal = new System.Windows.Forms.RadioButton();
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
      this.grpbxFiltros.SuspendLayout();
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
      this.tbctrlDados.Size = new System.Drawing.Size(1559, 558);
      this.tbctrlDados.TabIndex = 13;
      // 
      // tbpgListaConsulta
      // 
      this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
      this.tbpgListaConsulta.Controls.Add(this.btnDetalhes);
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
      this.tbpgListaConsulta.Size = new System.Drawing.Size(1551, 525);
      this.tbpgListaConsulta.TabIndex = 1;
      this.tbpgListaConsulta.Text = "Lista e Consulta";
      // 
      // btnDetalhes
      // 
      this.btnDetalhes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnDetalhes.BorderRadius = 6;
      this.btnDetalhes.CheckedState.Parent = this.btnDetalhes;
      this.btnDetalhes.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnDetalhes.CustomImages.Parent = this.btnDetalhes;
      this.btnDetalhes.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
      this.btnDetalhes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
      this.btnDetalhes.ForeColor = System.Drawing.Color.White;
      this.btnDetalhes.HoverState.Parent = this.btnDetalhes;
      this.btnDetalhes.Image = ((System.Drawing.Image)(resources.GetObject("btnDetalhes.Image")));
      this.btnDetalhes.ImageOffset = new System.Drawing.Point(-2, 0);
      this.btnDetalhes.ImageSize = new System.Drawing.Size(24, 24);
      this.btnDetalhes.Location = new System.Drawing.Point(12, 480);
      this.btnDetalhes.Name = "btnDetalhes";
      this.btnDetalhes.ShadowDecoration.Parent = this.btnDetalhes;
      this.btnDetalhes.Size = new System.Drawing.Size(121, 37);
      this.btnDetalhes.TabIndex = 30;
      this.btnDetalhes.Text = "Detalhes";
      this.btnDetalhes.Click += new System.EventHandler(this.btnReceber_Click);
      // 
      // lvDados
      // 
      this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.s_comissionado,
            this.n_total_venda,
            this.n_total_comissao,
            this.n_total_comissao_recebida,
            this.n_total_comissao_a_receber});
      this.lvDados.FullRowSelect = true;
      this.lvDados.HideSelection = false;
      this.lvDados.Location = new System.Drawing.Point(9, 105);
      this.lvDados.Name = "lvDados";
      this.lvDados.Size = new System.Drawing.Size(1361, 369);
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
      // s_comissionado
      // 
      this.s_comissionado.Text = "Comissionado";
      this.s_comissionado.Width = 192;
      // 
      // n_total_venda
      // 
      this.n_total_venda.Text = "Total Vendido";
      this.n_total_venda.Width = 168;
      // 
      // n_total_comissao
      // 
      this.n_total_comissao.Text = "Total Comissão";
      this.n_total_comissao.Width = 146;
      // 
      // n_total_comissao_recebida
      // 
      this.n_total_comissao_recebida.Text = "Total Comissão Recebida";
      this.n_total_comissao_recebida.Width = 182;
      // 
      // n_total_comissao_a_receber
      // 
      this.n_total_comissao_a_receber.Text = "Comissão a Receber";
      this.n_total_comissao_a_receber.Width = 196;
      // 
      // btnAtualizar
      // 
      this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
      this.btnAtualizar.Location = new System.Drawing.Point(139, 481);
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
      this.btnSair.Location = new System.Drawing.Point(1233, 480);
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
      this.grpbxFiltros.Controls.Add(this.btnDataMais);
      this.grpbxFiltros.Controls.Add(this.dpData);
      this.grpbxFiltros.Controls.Add(this.btnDataMenos);
      this.grpbxFiltros.Controls.Add(this.rbVisaoGeral);
      this.grpbxFiltros.Controls.Add(this.rbVisaoMensal);
      this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
      this.grpbxFiltros.Controls.Add(this.label10);
      this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
      this.grpbxFiltros.Name = "grpbxFiltros";
      this.grpbxFiltros.Size = new System.Drawing.Size(1346, 92);
      this.grpbxFiltros.TabIndex = 13;
      this.grpbxFiltros.TabStop = false;
      this.grpbxFiltros.Text = "Filtragem de Dados";
      // 
      // rbVisaoMensal
      // 
      this.rbVisaoMensal.AutoSize = true;
      this.rbVisaoMensal.Checked = true;
      this.rbVisaoMensal.Location = new System.Drawing.Point(300, 20);
      this.rbVisaoMensal.Name = "rbVisaoMensal";
      this.rbVisaoMensal.Size = new System.Drawing.Size(100, 21);
      this.rbVisaoMensal.TabIndex = 31;
      this.rbVisaoMensal.TabStop = true;
      this.rbVisaoMensal.Text = "Visão mensal";
      this.rbVisaoMensal.UseVisualStyleBackColor = true;
      this.rbVisaoMensal.CheckedChanged += new System.EventHandler(this.rbVisaoMensal_CheckedChanged);
      // 
      // rbVisaoGeral
      // 
      this.rbVisaoGeral.AutoSize = true;
      this.rbVisaoGeral.Location = new System.Drawing.Point(300, 47);
      this.rbVisaoGeral.Name = "rbVisaoGeral";
      this.rbVisaoGeral.Size = new System.Drawing.Size(93, 21);
      this.rbVisaoGeral.TabIndex = 32;
      this.rbVisaoGeral.Text = "Visão geral";
      this.rbVisaoGeral.UseVisualStyleBackColor = true;
      this.rbVisaoGeral.CheckedChanged += new System.EventHandler(this.rbVisaoGeral_CheckedChanged);
      // 
      // btnDataMenos
      // 
      this.btnDataMenos.BorderRadius = 15;
      this.btnDataMenos.CheckedState.Parent = this.btnDataMenos;
      this.btnDataMenos.CustomImages.Parent = this.btnDataMenos;
      this.btnDataMenos.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.btnDataMenos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.btnDataMenos.ForeColor = System.Drawing.Color.Black;
      this.btnDataMenos.HoverState.Parent = this.btnDataMenos;
      this.btnDataMenos.Location = new System.Drawing.Point(460, 30);
      this.btnDataMenos.Name = "btnDataMenos";
      this.btnDataMenos.ShadowDecoration.Parent = this.btnDataMenos;
      this.btnDataMenos.Size = new System.Drawing.Size(35, 35);
      this.btnDataMenos.TabIndex = 33;
      this.btnDataMenos.Text = "<";
      this.btnDataMenos.Click += new System.EventHandler(this.btnDataMenos_Click);
      // 
      // dpData
      // 
      this.dpData.CustomFormat = "MMMM/yyyy";
      this.dpData.Enabled = false;
      this.dpData.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.dpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dpData.Location = new System.Drawing.Point(501, 34);
      this.dpData.Name = "dpData";
      this.dpData.Size = new System.Drawing.Size(151, 27);
      this.dpData.TabIndex = 34;
      // 
      // btnDataMais
      // 
      this.btnDataMais.BorderRadius = 15;
      this.btnDataMais.CheckedState.Parent = this.btnDataMais;
      this.btnDataMais.CustomImages.Parent = this.btnDataMais;
      this.btnDataMais.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
      this.btnDataMais.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.btnDataMais.ForeColor = System.Drawing.Color.Black;
      this.btnDataMais.HoverState.Parent = this.btnDataMais;
      this.btnDataMais.Location = new System.Drawing.Point(662, 30);
      this.btnDataMais.Name = "btnDataMais";
      this.btnDataMais.ShadowDecoration.Parent = this.btnDataMais;
      this.btnDataMais.Size = new System.Drawing.Size(35, 35);
      this.btnDataMais.TabIndex = 35;
      this.btnDataMais.Text = ">";
      this.btnDataMais.Click += new System.EventHandler(this.btnDataMais_Click);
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
      this.label10.Size = new System.Drawing.Size(91, 17);
      this.label10.TabIndex = 0;
      this.label10.Text = "Comissionado";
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
      // frmComissionamento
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
      this.Name = "frmComissionamento";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Resumo Comissões";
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
      this.grpbxFiltros.ResumeLayout(false);
      this.grpbxFiltros.PerformLayout();
      this.pnlStatus.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private frmComissionamento.CustomTabControl tbctrlDados;
    private System.Windows.Forms.TabPage tbpgListaConsulta;
    private System.Windows.Forms.PictureBox btnImprimirEnabled;
    private System.Windows.Forms.PictureBox btnRemoverEnabled;
    private System.Windows.Forms.PictureBox btnEditarEnabled;
    private System.Windows.Forms.PictureBox btnImprimirDisabled;
    private System.Windows.Forms.PictureBox btnRemoverDisabled;
    private System.Windows.Forms.PictureBox btnEditarDisabled;
    private System.Windows.Forms.PictureBox btnSair;
    private System.Windows.Forms.ListView lvDados;
    private System.Windows.Forms.ColumnHeader id;
    private System.Windows.Forms.GroupBox grpbxFiltros;
    private System.Windows.Forms.Panel pnlStatus;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Panel pnlInsert;
    private System.Windows.Forms.Panel pnlEdit;
    private System.Windows.Forms.Panel pnlView;
    private System.Windows.Forms.TextBox txtFiltroNome;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.RadioButton rbVisaoMensal;
    private System.Windows.Forms.RadioButton rbVisaoGeral;
    private Guna.UI2.WinForms.Guna2Button btnDataMenos;
    private System.Windows.Forms.DateTimePicker dpData;
    private Guna.UI2.WinForms.Guna2Button btnDataMais;
    private System.Windows.Forms.PictureBox btnAtualizar;
    private Guna.UI2.WinForms.Guna2Button btnDetalhes;
    private System.Windows.Forms.ColumnHeader s_comissionado;
    private System.Windows.Forms.ColumnHeader n_total_venda;
    private System.Windows.Forms.ColumnHeader n_total_comissao_recebida;
    private System.Windows.Forms.ColumnHeader n_total_comissao_a_receber;
    private System.Windows.Forms.ColumnHeader n_total_comissao;

    // TabControl sem as abas visíveis em tempo de execução
    public class CustomTabControl : System.Windows.Forms.TabControl
    {
      private const int TCM_ADJUSTRECT = 0x1328;

      protected override void WndProc(ref System.Windows.Forms.Message m)
      {
        if (m.Msg == TCM_ADJUSTRECT && !DesignMode)
        {
          m.Result = (System.IntPtr)1;
          return;
        }
        base.WndProc(ref m);
      }
    }
  }
}
