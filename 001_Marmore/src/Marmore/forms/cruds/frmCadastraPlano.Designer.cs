namespace Marmore.forms.cruds
{
    partial class frmCadastraPlano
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadastraPlano));
            this.tbctrlDados = new frmCadastraPlano.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.lvDados = new System.Windows.Forms.ListView();
            this.s_codigo = new System.Windows.Forms.ColumnHeader();
            this.s_descricao = new System.Windows.Forms.ColumnHeader();
            this.s_periodicidade = new System.Windows.Forms.ColumnHeader();
            this.s_tipo_cobranca = new System.Windows.Forms.ColumnHeader();
            this.n_valor = new System.Windows.Forms.ColumnHeader();
            this.b_trial = new System.Windows.Forms.ColumnHeader();
            this.b_renovacao_automatica = new System.Windows.Forms.ColumnHeader();
            this.b_ativo = new System.Windows.Forms.ColumnHeader();
            this.btnNovo = new System.Windows.Forms.PictureBox();
            this.btnEditar = new System.Windows.Forms.PictureBox();
            this.btnRemover = new System.Windows.Forms.PictureBox();
            this.btnAtualizar = new System.Windows.Forms.PictureBox();
            this.btnRemoverEnabled = new System.Windows.Forms.PictureBox();
            this.btnEditarEnabled = new System.Windows.Forms.PictureBox();
            this.btnRemoverDisabled = new System.Windows.Forms.PictureBox();
            this.btnEditarDisabled = new System.Windows.Forms.PictureBox();
            this.btnSair = new System.Windows.Forms.PictureBox();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.txtFiltroDescricao = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            this.grpbxFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Location = new System.Drawing.Point(0, 0);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1000, 560);
            this.tbctrlDados.TabIndex = 0;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnNovo);
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.btnRemover);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarEnabled);
            this.tbpgListaConsulta.Controls.Add(this.btnRemoverDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnEditarDisabled);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(992, 527);
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // lvDados
            // 
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.s_codigo,
            this.s_descricao,
            this.s_periodicidade,
            this.s_tipo_cobranca,
            this.n_valor,
            this.b_trial,
            this.b_renovacao_automatica,
            this.b_ativo});
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(9, 105);
            this.lvDados.MultiSelect = false;
            this.lvDados.Name = "lvDados";
            this.lvDados.Size = new System.Drawing.Size(974, 368);
            this.lvDados.TabIndex = 2;
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.SelectedIndexChanged += new System.EventHandler(this.lvDados_SelectedIndexChanged);
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // s_codigo
            // 
            this.s_codigo.Text = "Código";
            this.s_codigo.Width = 80;
            // 
            // s_descricao
            // 
            this.s_descricao.Text = "Descrição";
            this.s_descricao.Width = 260;
            // 
            // s_periodicidade
            // 
            this.s_periodicidade.Text = "Periodicidade";
            this.s_periodicidade.Width = 120;
            // 
            // s_tipo_cobranca
            // 
            this.s_tipo_cobranca.Text = "Cobrança";
            this.s_tipo_cobranca.Width = 120;
            // 
            // n_valor
            // 
            this.n_valor.Text = "Valor";
            this.n_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.n_valor.Width = 110;
            // 
            // b_trial
            // 
            this.b_trial.Text = "Trial";
            this.b_trial.Width = 70;
            // 
            // b_renovacao_automatica
            // 
            this.b_renovacao_automatica.Text = "Renovação automática";
            this.b_renovacao_automatica.Width = 160;
            // 
            // b_ativo
            // 
            this.b_ativo.Text = "Ativo";
            this.b_ativo.Width = 70;
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovo.Image = ((System.Drawing.Image)(resources.GetObject("btnNovo.Image")));
            this.btnNovo.Location = new System.Drawing.Point(9, 481);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(121, 38);
            this.btnNovo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnNovo.TabIndex = 3;
            this.btnNovo.TabStop = false;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditar.Location = new System.Drawing.Point(136, 481);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(121, 38);
            this.btnEditar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEditar.TabIndex = 4;
            this.btnEditar.TabStop = false;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemover.Location = new System.Drawing.Point(263, 481);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(121, 38);
            this.btnRemover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnRemover.TabIndex = 5;
            this.btnRemover.TabStop = false;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.Image")));
            this.btnAtualizar.Location = new System.Drawing.Point(390, 481);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(121, 38);
            this.btnAtualizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnAtualizar.TabIndex = 6;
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
            this.btnSair.Location = new System.Drawing.Point(862, 481);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSair.TabIndex = 7;
            this.btnSair.TabStop = false;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.txtFiltroDescricao);
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.Size = new System.Drawing.Size(975, 92);
            this.grpbxFiltros.TabIndex = 1;
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            // 
            // txtFiltroDescricao
            // 
            this.txtFiltroDescricao.Location = new System.Drawing.Point(17, 39);
            this.txtFiltroDescricao.Name = "txtFiltroDescricao";
            this.txtFiltroDescricao.Size = new System.Drawing.Size(300, 25);
            this.txtFiltroDescricao.TabIndex = 1;
            this.txtFiltroDescricao.TextChanged += new System.EventHandler(this.txtFiltroDescricao_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Código / Descrição";
            // 
            // frmCadastraPlano
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCadastraPlano";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Planos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraPlano_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraPlano_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCadastraPlano_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNovo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAtualizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditarDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.ResumeLayout(false);
        }

        private frmCadastraPlano.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader s_codigo;
        private System.Windows.Forms.ColumnHeader s_descricao;
        private System.Windows.Forms.ColumnHeader s_periodicidade;
        private System.Windows.Forms.ColumnHeader s_tipo_cobranca;
        private System.Windows.Forms.ColumnHeader n_valor;
        private System.Windows.Forms.ColumnHeader b_trial;
        private System.Windows.Forms.ColumnHeader b_renovacao_automatica;
        private System.Windows.Forms.ColumnHeader b_ativo;
        private System.Windows.Forms.PictureBox btnNovo;
        private System.Windows.Forms.PictureBox btnEditar;
        private System.Windows.Forms.PictureBox btnRemover;
        private System.Windows.Forms.PictureBox btnAtualizar;
        private System.Windows.Forms.PictureBox btnRemoverEnabled;
        private System.Windows.Forms.PictureBox btnEditarEnabled;
        private System.Windows.Forms.PictureBox btnRemoverDisabled;
        private System.Windows.Forms.PictureBox btnEditarDisabled;
        private System.Windows.Forms.PictureBox btnSair;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.TextBox txtFiltroDescricao;
        private System.Windows.Forms.Label label10;
    }
}
