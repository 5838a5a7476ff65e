namespace Marmore
{
    partial class UcItemPedra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItemPedra));
            this.picbxRemover = new System.Windows.Forms.PictureBox();
            this.picbxAdicionar = new System.Windows.Forms.PictureBox();
            this.chkCompTop = new System.Windows.Forms.CheckBox();
            this.chkLargDir = new System.Windows.Forms.CheckBox();
            this.chkLargEsq = new System.Windows.Forms.CheckBox();
            this.chkCompRodape = new System.Windows.Forms.CheckBox();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.txtLarg = new System.Windows.Forms.TextBox();
            this.txtComp = new System.Windows.Forms.TextBox();
            this.nmupdQuant = new System.Windows.Forms.NumericUpDown();
            this.cmbAcabamento = new System.Windows.Forms.ComboBox();
            this.chkServico = new System.Windows.Forms.CheckBox();
            this.txtValorPeca = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picbxRemover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxAdicionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmupdQuant)).BeginInit();
            this.SuspendLayout();
            // 
            // picbxRemover
            // 
            this.picbxRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxRemover.Image = ((System.Drawing.Image)(resources.GetObject("picbxRemover.Image")));
            this.picbxRemover.Location = new System.Drawing.Point(411, 12);
            this.picbxRemover.Name = "picbxRemover";
            this.picbxRemover.Size = new System.Drawing.Size(24, 24);
            this.picbxRemover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxRemover.TabIndex = 56;
            this.picbxRemover.TabStop = false;
            this.picbxRemover.Click += new System.EventHandler(this.picbxRemover_Click);
            // 
            // picbxAdicionar
            // 
            this.picbxAdicionar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("picbxAdicionar.Image")));
            this.picbxAdicionar.Location = new System.Drawing.Point(370, 12);
            this.picbxAdicionar.Name = "picbxAdicionar";
            this.picbxAdicionar.Size = new System.Drawing.Size(26, 26);
            this.picbxAdicionar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxAdicionar.TabIndex = 55;
            this.picbxAdicionar.TabStop = false;
            this.picbxAdicionar.Click += new System.EventHandler(this.picbxAdicionar_Click);
            // 
            // chkCompTop
            // 
            this.chkCompTop.AutoSize = true;
            this.chkCompTop.Location = new System.Drawing.Point(624, 20);
            this.chkCompTop.Name = "chkCompTop";
            this.chkCompTop.Size = new System.Drawing.Size(15, 14);
            this.chkCompTop.TabIndex = 7;
            this.chkCompTop.UseVisualStyleBackColor = true;
            this.chkCompTop.CheckedChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.chkCompTop.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.chkCompTop.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // chkLargDir
            // 
            this.chkLargDir.AutoSize = true;
            this.chkLargDir.Location = new System.Drawing.Point(569, 20);
            this.chkLargDir.Name = "chkLargDir";
            this.chkLargDir.Size = new System.Drawing.Size(15, 14);
            this.chkLargDir.TabIndex = 6;
            this.chkLargDir.UseVisualStyleBackColor = true;
            this.chkLargDir.CheckedChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.chkLargDir.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.chkLargDir.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // chkLargEsq
            // 
            this.chkLargEsq.AutoSize = true;
            this.chkLargEsq.Location = new System.Drawing.Point(516, 20);
            this.chkLargEsq.Name = "chkLargEsq";
            this.chkLargEsq.Size = new System.Drawing.Size(15, 14);
            this.chkLargEsq.TabIndex = 5;
            this.chkLargEsq.UseVisualStyleBackColor = true;
            this.chkLargEsq.CheckedChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.chkLargEsq.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.chkLargEsq.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // chkCompRodape
            // 
            this.chkCompRodape.AutoSize = true;
            this.chkCompRodape.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCompRodape.Location = new System.Drawing.Point(463, 20);
            this.chkCompRodape.Name = "chkCompRodape";
            this.chkCompRodape.Size = new System.Drawing.Size(15, 14);
            this.chkCompRodape.TabIndex = 4;
            this.chkCompRodape.UseVisualStyleBackColor = true;
            this.chkCompRodape.CheckedChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.chkCompRodape.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.chkCompRodape.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(226, 12);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(80, 27);
            this.txtObs.TabIndex = 3;
            this.txtObs.TextChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.txtObs.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.txtObs.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // txtLarg
            // 
            this.txtLarg.Location = new System.Drawing.Point(151, 12);
            this.txtLarg.Name = "txtLarg";
            this.txtLarg.Size = new System.Drawing.Size(69, 27);
            this.txtLarg.TabIndex = 2;
            this.txtLarg.TextChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.txtLarg.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.txtLarg.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // txtComp
            // 
            this.txtComp.Location = new System.Drawing.Point(76, 12);
            this.txtComp.Name = "txtComp";
            this.txtComp.Size = new System.Drawing.Size(69, 27);
            this.txtComp.TabIndex = 1;
            this.txtComp.TextChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.txtComp.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.txtComp.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // nmupdQuant
            // 
            this.nmupdQuant.Location = new System.Drawing.Point(8, 12);
            this.nmupdQuant.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nmupdQuant.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmupdQuant.Name = "nmupdQuant";
            this.nmupdQuant.Size = new System.Drawing.Size(57, 27);
            this.nmupdQuant.TabIndex = 0;
            this.nmupdQuant.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmupdQuant.ValueChanged += new System.EventHandler(this.nmupdQuant_Leave);
            this.nmupdQuant.Enter += new System.EventHandler(this.nmupdQuant_Enter);
            this.nmupdQuant.Leave += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // cmbAcabamento
            // 
            this.cmbAcabamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAcabamento.FormattingEnabled = true;
            this.cmbAcabamento.Location = new System.Drawing.Point(657, 12);
            this.cmbAcabamento.Name = "cmbAcabamento";
            this.cmbAcabamento.Size = new System.Drawing.Size(211, 28);
            this.cmbAcabamento.TabIndex = 8;
            this.cmbAcabamento.SelectedIndexChanged += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // chkServico
            // 
            this.chkServico.AutoSize = true;
            this.chkServico.Location = new System.Drawing.Point(333, 18);
            this.chkServico.Name = "chkServico";
            this.chkServico.Size = new System.Drawing.Size(15, 14);
            this.chkServico.TabIndex = 57;
            this.chkServico.UseVisualStyleBackColor = true;
            this.chkServico.CheckedChanged += new System.EventHandler(this.nmupdQuant_Leave);
            // 
            // txtValorPeca
            // 
            this.txtValorPeca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorPeca.Enabled = false;
            this.txtValorPeca.Location = new System.Drawing.Point(902, 12);
            this.txtValorPeca.Name = "txtValorPeca";
            this.txtValorPeca.Size = new System.Drawing.Size(98, 27);
            this.txtValorPeca.TabIndex = 58;
            // 
            // UcItemPedra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.txtValorPeca);
            this.Controls.Add(this.chkServico);
            this.Controls.Add(this.cmbAcabamento);
            this.Controls.Add(this.picbxRemover);
            this.Controls.Add(this.picbxAdicionar);
            this.Controls.Add(this.chkCompTop);
            this.Controls.Add(this.chkLargDir);
            this.Controls.Add(this.chkLargEsq);
            this.Controls.Add(this.chkCompRodape);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.txtLarg);
            this.Controls.Add(this.txtComp);
            this.Controls.Add(this.nmupdQuant);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UcItemPedra";
            this.Size = new System.Drawing.Size(1016, 48);
            ((System.ComponentModel.ISupportInitialize)(this.picbxRemover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxAdicionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmupdQuant)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picbxRemover;
        private System.Windows.Forms.PictureBox picbxAdicionar;
        private System.Windows.Forms.CheckBox chkCompTop;
        private System.Windows.Forms.CheckBox chkLargDir;
        private System.Windows.Forms.CheckBox chkLargEsq;
        private System.Windows.Forms.CheckBox chkCompRodape;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.TextBox txtLarg;
        private System.Windows.Forms.TextBox txtComp;
        private System.Windows.Forms.NumericUpDown nmupdQuant;
        private System.Windows.Forms.ComboBox cmbAcabamento;
        private System.Windows.Forms.CheckBox chkServico;
        private System.Windows.Forms.TextBox txtValorPeca;
    }
}
