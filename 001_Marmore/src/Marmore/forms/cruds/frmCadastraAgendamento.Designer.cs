namespace Marmore.forms.cruds
{
    partial class frmCadastraAgendamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastraAgendamento));
            this.tmrConsultaDados = new System.Windows.Forms.Timer(this.components);
            this.tbctrlDados = new Marmore.forms.cruds.frmCadastraAgendamento.CustomTabControl();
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
            this.id = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.s_cliente = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.d_data_agedamento = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.s_periodo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.s_endereco = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.s_telefone_whatsapp = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.s_telefone = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.s_observacao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.btnDataMais = new System.Windows.Forms.PictureBox();
            this.btnDataMenos = new System.Windows.Forms.PictureBox();
            this.dpDataEntrega = new System.Windows.Forms.DateTimePicker();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.s_telefone_res = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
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
            ((System.ComponentModel.ISupportInitialize)(this.btnDataMais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDataMenos)).BeginInit();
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
            this.tbctrlDados.Location = new System.Drawing.Point(0, 5);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1136, 508);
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
            this.tbpgListaConsulta.Size = new System.Drawing.Size(1128, 475);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(516, 430);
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
            this.btnSair.Location = new System.Drawing.Point(999, 430);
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
            this.btnImprimir.Location = new System.Drawing.Point(389, 430);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(121, 38);
            this.btnImprimir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimir.TabIndex = 18;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemover.Location = new System.Drawing.Point(262, 430);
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
            this.btnEditar.Location = new System.Drawing.Point(135, 430);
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
            this.btnNovo.Location = new System.Drawing.Point(8, 430);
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
            this.s_cliente,
            this.d_data_agedamento,
            this.s_periodo,
            this.s_endereco,
            this.s_telefone_whatsapp,
            this.s_telefone,
            this.s_telefone_res,
            this.s_observacao});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(8, 88);
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(1112, 335);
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
            // s_cliente
            // 
            this.s_cliente.Text = "Cliente";
            this.s_cliente.Width = 319;
            // 
            // d_data_agedamento
            // 
            this.d_data_agedamento.Text = "Data";
            this.d_data_agedamento.Width = 100;
            // 
            // s_periodo
            // 
            this.s_periodo.Text = "Período";
            this.s_periodo.Width = 110;
            // 
            // s_endereco
            // 
            this.s_endereco.Text = "Endereço";
            this.s_endereco.Width = 390;
            // 
            // s_telefone_whatsapp
            // 
            this.s_telefone_whatsapp.Text = "Celular ( Whatsapp )";
            this.s_telefone_whatsapp.Width = 140;
            // 
            // s_telefone
            // 
            this.s_telefone.Text = "Celular";
            this.s_telefone.Width = 130;
            // 
            // s_observacao
            // 
            this.s_observacao.Text = "Observação";
            this.s_observacao.Width = 300;
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.btnDataMais);
            this.grpbxFiltros.Controls.Add(this.btnDataMenos);
            this.grpbxFiltros.Controls.Add(this.dpDataEntrega);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(1112, 76);
            this.grpbxFiltros.TabIndex = 13;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // btnDataMais
            // 
            this.btnDataMais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataMais.Image = ((System.Drawing.Image)(resources.GetObject("btnDataMais.Image")));
            this.btnDataMais.Location = new System.Drawing.Point(847, 36);
            this.btnDataMais.Name = "btnDataMais";
            this.btnDataMais.Size = new System.Drawing.Size(130, 30);
            this.btnDataMais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDataMais.TabIndex = 34;
            this.btnDataMais.TabStop = false;
            this.btnDataMais.Click += new System.EventHandler(this.btnDataMais_Click);
            // 
            // btnDataMenos
            // 
            this.btnDataMenos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataMenos.Image = ((System.Drawing.Image)(resources.GetObject("btnDataMenos.Image")));
            this.btnDataMenos.Location = new System.Drawing.Point(349, 36);
            this.btnDataMenos.Name = "btnDataMenos";
            this.btnDataMenos.Size = new System.Drawing.Size(130, 30);
            this.btnDataMenos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDataMenos.TabIndex = 33;
            this.btnDataMenos.TabStop = false;
            this.btnDataMenos.Click += new System.EventHandler(this.btnDataMenos_Click);
            // 
            // dpDataEntrega
            // 
            this.dpDataEntrega.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpDataEntrega.Location = new System.Drawing.Point(485, 37);
            this.dpDataEntrega.Name = "dpDataEntrega";
            this.dpDataEntrega.Size = new System.Drawing.Size(355, 27);
            this.dpDataEntrega.TabIndex = 32;
            this.dpDataEntrega.ValueChanged += new System.EventHandler(this.dpDataEntrega_ValueChanged);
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
            this.label10.Size = new System.Drawing.Size(47, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Cliente";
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
            // s_telefone_res
            // 
            this.s_telefone_res.Text = "Telefone Residencial";
            this.s_telefone_res.Width = 130;
            // 
            // frmCadastraAgendamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1136, 511);
            this.Controls.Add(this.pnlInsert);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCadastraAgendamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Controle de Visitas";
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
            ((System.ComponentModel.ISupportInitialize)(this.btnDataMais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDataMenos)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer tmrConsultaDados;
        private CustomTabControl tbctrlDados;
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
        private System.Windows.Forms.ColumnHeader d_data_agedamento;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ColumnHeader s_endereco;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.ColumnHeader s_periodo;
        private System.Windows.Forms.ColumnHeader s_observacao;
        private System.Windows.Forms.PictureBox btnDataMais;
        private System.Windows.Forms.PictureBox btnDataMenos;
        private System.Windows.Forms.DateTimePicker dpDataEntrega;
        private System.Windows.Forms.ColumnHeader s_telefone_whatsapp;
        private System.Windows.Forms.ColumnHeader s_telefone;
        private System.Windows.Forms.ColumnHeader s_telefone_res;
    }
}
