namespace Marmore.forms.cruds
{
    partial class frmCadastraMeusDados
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
            this.grpbxDados = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.grpbxDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxDados
            // 
            this.grpbxDados.Location = new System.Drawing.Point(12, 12);
            this.grpbxDados.Size = new System.Drawing.Size(640, 210);
            this.grpbxDados.TabStop = false;
            this.grpbxDados.Text = "Meus Dados";
            this.grpbxDados.Controls.Add(this.lblNome);
            this.grpbxDados.Controls.Add(this.txtNome);
            this.grpbxDados.Controls.Add(this.lblEmail);
            this.grpbxDados.Controls.Add(this.txtEmail);
            this.grpbxDados.Controls.Add(this.lblSenha);
            this.grpbxDados.Controls.Add(this.txtSenha);
            this.grpbxDados.Name = "grpbxDados";
            this.grpbxDados.TabIndex = 0;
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
            this.txtNome.Size = new System.Drawing.Size(600, 25);
            this.txtNome.MaxLength = 150;
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 1;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(15, 80);
            this.lblEmail.Text = "E-mail (login)";
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.TabIndex = 2;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(18, 100);
            this.txtEmail.Size = new System.Drawing.Size(600, 25);
            this.txtEmail.MaxLength = 150;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 3;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(15, 135);
            this.lblSenha.Text = "Nova senha (em branco mantém a atual)";
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.TabIndex = 4;
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(18, 155);
            this.txtSenha.Size = new System.Drawing.Size(300, 25);
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.TabIndex = 5;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.Location = new System.Drawing.Point(404, 235);
            this.btnSalvar.Size = new System.Drawing.Size(121, 38);
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSair.Location = new System.Drawing.Point(531, 235);
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.Text = "Fechar";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Name = "btnSair";
            this.btnSair.TabIndex = 2;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // frmCadastraMeusDados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.grpbxDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmCadastraMeusDados";
            this.Text = "Meus Dados";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraMeusDados_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraMeusDados_Load);
            this.grpbxDados.ResumeLayout(false);
            this.grpbxDados.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpbxDados;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnSair;
    }
}
