namespace Marmore.forms.cruds
{
    partial class frmCadastraUsuario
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
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.tbpgDetalhes = new System.Windows.Forms.TabPage();
            this.grpbxFiltros = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFiltroNome = new System.Windows.Forms.TextBox();
            this.lvDados = new System.Windows.Forms.ListView();
            this.colNome = new System.Windows.Forms.ColumnHeader();
            this.colLogin = new System.Windows.Forms.ColumnHeader();
            this.colCargo = new System.Windows.Forms.ColumnHeader();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grpbxDados = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblCargo = new System.Windows.Forms.Label();
            this.cmbCargo = new System.Windows.Forms.ComboBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            this.tbpgDetalhes.SuspendLayout();
            this.grpbxFiltros.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.grpbxDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlDados.Location = new System.Drawing.Point(0, 0);
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Size = new System.Drawing.Size(1000, 560);
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Controls.Add(this.tbpgDetalhes);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.TabIndex = 0;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 26);
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            this.tbpgListaConsulta.Controls.Add(this.grpbxFiltros);
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnNovo);
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.btnRemover);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.TabIndex = 0;
            // 
            // tbpgDetalhes
            // 
            this.tbpgDetalhes.BackColor = System.Drawing.Color.White;
            this.tbpgDetalhes.Location = new System.Drawing.Point(4, 26);
            this.tbpgDetalhes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDetalhes.Text = "Detalhes";
            this.tbpgDetalhes.Controls.Add(this.pnlStatus);
            this.tbpgDetalhes.Controls.Add(this.grpbxDados);
            this.tbpgDetalhes.Controls.Add(this.btnOK);
            this.tbpgDetalhes.Controls.Add(this.btnCancelar);
            this.tbpgDetalhes.Name = "tbpgDetalhes";
            this.tbpgDetalhes.TabIndex = 1;
            // 
            // grpbxFiltros
            // 
            this.grpbxFiltros.Location = new System.Drawing.Point(8, 6);
            this.grpbxFiltros.Size = new System.Drawing.Size(975, 72);
            this.grpbxFiltros.TabStop = false;
            this.grpbxFiltros.Text = "Filtragem de Dados";
            this.grpbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFiltros.Controls.Add(this.label10);
            this.grpbxFiltros.Controls.Add(this.txtFiltroNome);
            this.grpbxFiltros.Name = "grpbxFiltros";
            this.grpbxFiltros.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 19);
            this.label10.Text = "Nome / Login";
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            // 
            // txtFiltroNome
            // 
            this.txtFiltroNome.Location = new System.Drawing.Point(17, 39);
            this.txtFiltroNome.Size = new System.Drawing.Size(300, 25);
            this.txtFiltroNome.Name = "txtFiltroNome";
            this.txtFiltroNome.TabIndex = 1;
            this.txtFiltroNome.TextChanged += new System.EventHandler(this.txtFiltroNome_TextChanged);
            // 
            // lvDados
            // 
            this.lvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDados.FullRowSelect = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(9, 85);
            this.lvDados.MultiSelect = false;
            this.lvDados.Size = new System.Drawing.Size(974, 380);
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNome,
            this.colLogin,
            this.colCargo});
            this.lvDados.Name = "lvDados";
            this.lvDados.TabIndex = 1;
            this.lvDados.SelectedIndexChanged += new System.EventHandler(this.lvDados_SelectedIndexChanged);
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            // 
            // colNome
            // 
            this.colNome.Text = "Nome";
            this.colNome.Width = 320;
            // 
            // colLogin
            // 
            this.colLogin.Text = "Login (e-mail)";
            this.colLogin.Width = 320;
            // 
            // colCargo
            // 
            this.colCargo.Text = "Cargo";
            this.colCargo.Width = 200;
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovo.Location = new System.Drawing.Point(9, 475);
            this.btnNovo.Size = new System.Drawing.Size(121, 38);
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.TabIndex = 2;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditar.Location = new System.Drawing.Point(136, 475);
            this.btnEditar.Size = new System.Drawing.Size(121, 38);
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.TabIndex = 3;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemover.Location = new System.Drawing.Point(263, 475);
            this.btnRemover.Size = new System.Drawing.Size(121, 38);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.TabIndex = 4;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Location = new System.Drawing.Point(390, 475);
            this.btnAtualizar.Size = new System.Drawing.Size(121, 38);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.TabIndex = 5;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSair.Location = new System.Drawing.Point(862, 475);
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Name = "btnSair";
            this.btnSair.TabIndex = 6;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStatus.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlStatus.Size = new System.Drawing.Size(992, 30);
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 5);
            this.lblStatus.Text = "Visualizando";
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 0;
            // 
            // grpbxDados
            // 
            this.grpbxDados.Location = new System.Drawing.Point(8, 40);
            this.grpbxDados.Size = new System.Drawing.Size(975, 150);
            this.grpbxDados.TabStop = false;
            this.grpbxDados.Text = "Dados do Usuário";
            this.grpbxDados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxDados.Controls.Add(this.lblNome);
            this.grpbxDados.Controls.Add(this.txtNome);
            this.grpbxDados.Controls.Add(this.lblCargo);
            this.grpbxDados.Controls.Add(this.cmbCargo);
            this.grpbxDados.Controls.Add(this.lblLogin);
            this.grpbxDados.Controls.Add(this.txtLogin);
            this.grpbxDados.Controls.Add(this.lblSenha);
            this.grpbxDados.Controls.Add(this.txtSenha);
            this.grpbxDados.Name = "grpbxDados";
            this.grpbxDados.TabIndex = 1;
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
            this.txtNome.Size = new System.Drawing.Size(400, 25);
            this.txtNome.MaxLength = 150;
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 1;
            // 
            // lblCargo
            // 
            this.lblCargo.AutoSize = true;
            this.lblCargo.Location = new System.Drawing.Point(440, 25);
            this.lblCargo.Text = "Cargo";
            this.lblCargo.Name = "lblCargo";
            this.lblCargo.TabIndex = 2;
            // 
            // cmbCargo
            // 
            this.cmbCargo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCargo.Location = new System.Drawing.Point(443, 45);
            this.cmbCargo.Size = new System.Drawing.Size(250, 25);
            this.cmbCargo.Name = "cmbCargo";
            this.cmbCargo.TabIndex = 3;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(15, 80);
            this.lblLogin.Text = "Login (e-mail)";
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.TabIndex = 4;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(18, 100);
            this.txtLogin.Size = new System.Drawing.Size(400, 25);
            this.txtLogin.MaxLength = 150;
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.TabIndex = 5;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(440, 80);
            this.lblSenha.Text = "Senha";
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.TabIndex = 6;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(443, 100);
            this.txtSenha.Size = new System.Drawing.Size(250, 25);
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(735, 475);
            this.btnOK.Size = new System.Drawing.Size(121, 38);
            this.btnOK.Text = "Salvar";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Location = new System.Drawing.Point(862, 475);
            this.btnCancelar.Size = new System.Drawing.Size(121, 38);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmCadastraUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCadastraUsuario";
            this.Text = "Usuários";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraUsuario_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraUsuario_Load);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            this.tbpgDetalhes.ResumeLayout(false);
            this.tbpgDetalhes.PerformLayout();
            this.grpbxFiltros.ResumeLayout(false);
            this.grpbxFiltros.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.grpbxDados.ResumeLayout(false);
            this.grpbxDados.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.TabPage tbpgDetalhes;
        private System.Windows.Forms.GroupBox grpbxFiltros;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtFiltroNome;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader colNome;
        private System.Windows.Forms.ColumnHeader colLogin;
        private System.Windows.Forms.ColumnHeader colCargo;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.GroupBox grpbxDados;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblCargo;
        private System.Windows.Forms.ComboBox cmbCargo;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
