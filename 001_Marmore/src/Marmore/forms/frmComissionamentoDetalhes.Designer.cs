namespace Marmore.forms
{
    partial class frmComissionamentoDetalhes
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
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblComissionado = new System.Windows.Forms.Label();
            this.cmbComissionado = new System.Windows.Forms.ComboBox();
            this.lblPorcentagem = new System.Windows.Forms.Label();
            this.nudPorcentagem = new System.Windows.Forms.NumericUpDown();
            this.grpbxNovo = new System.Windows.Forms.GroupBox();
            this.txtNovoNome = new System.Windows.Forms.TextBox();
            this.btnCadastrar = new System.Windows.Forms.Button();
            this.chkNaoPerguntar = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagem)).BeginInit();
            this.grpbxNovo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(460, 64);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Comissionamento";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Location = new System.Drawing.Point(16, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.Text = "";
            // 
            // lblComissionado
            // 
            this.lblComissionado.AutoSize = true;
            this.lblComissionado.Location = new System.Drawing.Point(16, 78);
            this.lblComissionado.Name = "lblComissionado";
            this.lblComissionado.TabIndex = 3;
            this.lblComissionado.Text = "Comissionado (indicação)";
            // 
            // cmbComissionado
            // 
            this.cmbComissionado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComissionado.Location = new System.Drawing.Point(16, 98);
            this.cmbComissionado.Name = "cmbComissionado";
            this.cmbComissionado.Size = new System.Drawing.Size(300, 25);
            this.cmbComissionado.TabIndex = 4;
            this.cmbComissionado.SelectedIndexChanged += new System.EventHandler(this.cmbComissionado_SelectedIndexChanged);
            // 
            // lblPorcentagem
            // 
            this.lblPorcentagem.AutoSize = true;
            this.lblPorcentagem.Location = new System.Drawing.Point(328, 78);
            this.lblPorcentagem.Name = "lblPorcentagem";
            this.lblPorcentagem.TabIndex = 5;
            this.lblPorcentagem.Text = "Comissão (%)";
            // 
            // nudPorcentagem
            // 
            this.nudPorcentagem.DecimalPlaces = 2;
            this.nudPorcentagem.Location = new System.Drawing.Point(328, 98);
            this.nudPorcentagem.Name = "nudPorcentagem";
            this.nudPorcentagem.Size = new System.Drawing.Size(116, 25);
            this.nudPorcentagem.TabIndex = 6;
            // 
            // grpbxNovo
            // 
            this.grpbxNovo.Controls.Add(this.txtNovoNome);
            this.grpbxNovo.Controls.Add(this.btnCadastrar);
            this.grpbxNovo.Location = new System.Drawing.Point(12, 134);
            this.grpbxNovo.Name = "grpbxNovo";
            this.grpbxNovo.Size = new System.Drawing.Size(436, 70);
            this.grpbxNovo.TabIndex = 7;
            this.grpbxNovo.Text = "Novo comissionado";
            // 
            // txtNovoNome
            // 
            this.txtNovoNome.MaxLength = 100;
            this.txtNovoNome.Location = new System.Drawing.Point(12, 28);
            this.txtNovoNome.Name = "txtNovoNome";
            this.txtNovoNome.Size = new System.Drawing.Size(296, 25);
            this.txtNovoNome.TabIndex = 8;
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Location = new System.Drawing.Point(316, 26);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(108, 29);
            this.btnCadastrar.TabIndex = 9;
            this.btnCadastrar.Text = "Cadastrar";
            this.btnCadastrar.UseVisualStyleBackColor = true;
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // chkNaoPerguntar
            // 
            this.chkNaoPerguntar.Location = new System.Drawing.Point(16, 214);
            this.chkNaoPerguntar.Name = "chkNaoPerguntar";
            this.chkNaoPerguntar.Size = new System.Drawing.Size(428, 24);
            this.chkNaoPerguntar.TabIndex = 10;
            this.chkNaoPerguntar.Text = "Não perguntar mais ao abrir um novo orçamento";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(236, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(344, 250);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 32);
            this.btnCancelar.TabIndex = 12;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmComissionamentoDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(460, 296);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkNaoPerguntar);
            this.Controls.Add(this.grpbxNovo);
            this.Controls.Add(this.nudPorcentagem);
            this.Controls.Add(this.lblPorcentagem);
            this.Controls.Add(this.cmbComissionado);
            this.Controls.Add(this.lblComissionado);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComissionamentoDetalhes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comissionamento";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmComissionamentoDetalhes_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentagem)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxNovo.ResumeLayout(false);
            this.grpbxNovo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Label lblComissionado;
        private System.Windows.Forms.ComboBox cmbComissionado;
        private System.Windows.Forms.Label lblPorcentagem;
        private System.Windows.Forms.NumericUpDown nudPorcentagem;
        private System.Windows.Forms.GroupBox grpbxNovo;
        private System.Windows.Forms.TextBox txtNovoNome;
        private System.Windows.Forms.Button btnCadastrar;
        private System.Windows.Forms.CheckBox chkNaoPerguntar;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
