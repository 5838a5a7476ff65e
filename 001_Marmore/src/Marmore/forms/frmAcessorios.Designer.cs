namespace Marmore.forms
{
    partial class frmAcessorios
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
            this.grpbxAcessorio = new System.Windows.Forms.GroupBox();
            this.lblAcessorio = new System.Windows.Forms.Label();
            this.cmbAcessorio = new System.Windows.Forms.ComboBox();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.nmupdQuantidade = new System.Windows.Forms.NumericUpDown();
            this.lblPreco = new System.Windows.Forms.Label();
            this.txtPreco = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxAcessorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmupdQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(460, 50);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 14);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Adicionar acessório";
            // 
            // grpbxAcessorio
            // 
            this.grpbxAcessorio.Controls.Add(this.lblAcessorio);
            this.grpbxAcessorio.Controls.Add(this.cmbAcessorio);
            this.grpbxAcessorio.Controls.Add(this.lblQuantidade);
            this.grpbxAcessorio.Controls.Add(this.nmupdQuantidade);
            this.grpbxAcessorio.Controls.Add(this.lblPreco);
            this.grpbxAcessorio.Controls.Add(this.txtPreco);
            this.grpbxAcessorio.Controls.Add(this.lblTotal);
            this.grpbxAcessorio.Location = new System.Drawing.Point(12, 60);
            this.grpbxAcessorio.Name = "grpbxAcessorio";
            this.grpbxAcessorio.Size = new System.Drawing.Size(436, 170);
            this.grpbxAcessorio.TabIndex = 1;
            this.grpbxAcessorio.TabStop = false;
            this.grpbxAcessorio.Text = "Acessório";
            // 
            // lblAcessorio
            // 
            this.lblAcessorio.AutoSize = true;
            this.lblAcessorio.Location = new System.Drawing.Point(15, 25);
            this.lblAcessorio.Name = "lblAcessorio";
            this.lblAcessorio.TabIndex = 0;
            this.lblAcessorio.Text = "Produto";
            // 
            // cmbAcessorio
            // 
            this.cmbAcessorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcessorio.Location = new System.Drawing.Point(15, 45);
            this.cmbAcessorio.Name = "cmbAcessorio";
            this.cmbAcessorio.Size = new System.Drawing.Size(405, 25);
            this.cmbAcessorio.TabIndex = 1;
            this.cmbAcessorio.SelectedIndexChanged += new System.EventHandler(this.cmbAcessorio_SelectedIndexChanged);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(15, 80);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.TabIndex = 2;
            this.lblQuantidade.Text = "Quantidade";
            // 
            // nmupdQuantidade
            // 
            this.nmupdQuantidade.Location = new System.Drawing.Point(15, 100);
            this.nmupdQuantidade.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nmupdQuantidade.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmupdQuantidade.Name = "nmupdQuantidade";
            this.nmupdQuantidade.Size = new System.Drawing.Size(90, 25);
            this.nmupdQuantidade.TabIndex = 3;
            this.nmupdQuantidade.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmupdQuantidade.ValueChanged += new System.EventHandler(this.atualizaTotal);
            // 
            // lblPreco
            // 
            this.lblPreco.AutoSize = true;
            this.lblPreco.Location = new System.Drawing.Point(125, 80);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.TabIndex = 4;
            this.lblPreco.Text = "Preço unitário (R$)";
            // 
            // txtPreco
            // 
            this.txtPreco.Location = new System.Drawing.Point(125, 100);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(120, 25);
            this.txtPreco.TabIndex = 5;
            this.txtPreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPreco.TextChanged += new System.EventHandler(this.atualizaTotal);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(15, 138);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 6;
            this.lblTotal.Text = "Total: -";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(222, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 34);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(338, 240);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 34);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmAcessorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 286);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpbxAcessorio);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcessorios";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Acessórios";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAcessorios_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxAcessorio.ResumeLayout(false);
            this.grpbxAcessorio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmupdQuantidade)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.GroupBox grpbxAcessorio;
        private System.Windows.Forms.Label lblAcessorio;
        private System.Windows.Forms.ComboBox cmbAcessorio;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.NumericUpDown nmupdQuantidade;
        private System.Windows.Forms.Label lblPreco;
        private System.Windows.Forms.TextBox txtPreco;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
