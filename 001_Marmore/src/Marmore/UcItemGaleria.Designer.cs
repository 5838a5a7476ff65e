namespace Marmore
{
    partial class UcItemGaleria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && picbxArquivoPDF != null && picbxArquivoPDF.Image != null)
            {
                picbxArquivoPDF.Image.Dispose();
                picbxArquivoPDF.Image = null;
                picbxArquivoPDF.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItemGaleria));
            this.lblDescricaoTamanhoImagem = new System.Windows.Forms.Label();
            this.lblLarguraAltura = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.lblProgresso = new System.Windows.Forms.Label();
            this.picboxPreloader = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnRemoverImagem = new System.Windows.Forms.PictureBox();
            this.picbxFlagNuvem = new System.Windows.Forms.PictureBox();
            this.picbxImagem = new System.Windows.Forms.PictureBox();
            this.picbxArquivoPDF = new System.Windows.Forms.PictureBox();
            this.chkProjetoCorte = new System.Windows.Forms.CheckBox();
            this.pnlLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPreloader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxFlagNuvem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxArquivoPDF)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescricaoTamanhoImagem
            // 
            this.lblDescricaoTamanhoImagem.AutoSize = true;
            this.lblDescricaoTamanhoImagem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoTamanhoImagem.Location = new System.Drawing.Point(144, 61);
            this.lblDescricaoTamanhoImagem.Name = "lblDescricaoTamanhoImagem";
            this.lblDescricaoTamanhoImagem.Size = new System.Drawing.Size(134, 17);
            this.lblDescricaoTamanhoImagem.TabIndex = 3;
            this.lblDescricaoTamanhoImagem.Text = "Tamanho da imagem:";
            // 
            // lblLarguraAltura
            // 
            this.lblLarguraAltura.AutoSize = true;
            this.lblLarguraAltura.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLarguraAltura.Location = new System.Drawing.Point(285, 61);
            this.lblLarguraAltura.Name = "lblLarguraAltura";
            this.lblLarguraAltura.Size = new System.Drawing.Size(36, 17);
            this.lblLarguraAltura.TabIndex = 4;
            this.lblLarguraAltura.Text = "0 x 0";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescricao.Location = new System.Drawing.Point(147, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(562, 25);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescricao_Validating);
            this.txtDescricao.Validated += new System.EventHandler(this.txtDescricao_Validated);
            // 
            // pnlLoading
            // 
            this.pnlLoading.Controls.Add(this.lblProgresso);
            this.pnlLoading.Controls.Add(this.picboxPreloader);
            this.pnlLoading.Location = new System.Drawing.Point(214, 197);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(307, 130);
            this.pnlLoading.TabIndex = 12;
            this.pnlLoading.Visible = false;
            // 
            // lblProgresso
            // 
            this.lblProgresso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgresso.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgresso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(49)))), ((int)(((byte)(221)))));
            this.lblProgresso.Location = new System.Drawing.Point(1, 96);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(304, 21);
            this.lblProgresso.TabIndex = 12;
            this.lblProgresso.Text = "Aguarde, enviando arquvo...";
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picboxPreloader
            // 
            this.picboxPreloader.Enabled = false;
            this.picboxPreloader.Location = new System.Drawing.Point(122, 32);
            this.picboxPreloader.Name = "picboxPreloader";
            this.picboxPreloader.Size = new System.Drawing.Size(58, 58);
            this.picboxPreloader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picboxPreloader.TabIndex = 11;
            this.picboxPreloader.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(144, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(222, 17);
            this.label2.TabIndex = 13;
            this.label2.Text = "Descrição da imagem ou do arquivo";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnRemoverImagem
            // 
            this.btnRemoverImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoverImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverImagem.Image")));
            this.btnRemoverImagem.Location = new System.Drawing.Point(598, 100);
            this.btnRemoverImagem.Name = "btnRemoverImagem";
            this.btnRemoverImagem.Size = new System.Drawing.Size(111, 30);
            this.btnRemoverImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnRemoverImagem.TabIndex = 16;
            this.btnRemoverImagem.TabStop = false;
            this.btnRemoverImagem.Click += new System.EventHandler(this.btnRemoverImagem_Click);
            // 
            // picbxFlagNuvem
            // 
            this.picbxFlagNuvem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picbxFlagNuvem.Image = ((System.Drawing.Image)(resources.GetObject("picbxFlagNuvem.Image")));
            this.picbxFlagNuvem.Location = new System.Drawing.Point(545, 99);
            this.picbxFlagNuvem.Name = "picbxFlagNuvem";
            this.picbxFlagNuvem.Size = new System.Drawing.Size(36, 32);
            this.picbxFlagNuvem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxFlagNuvem.TabIndex = 15;
            this.picbxFlagNuvem.TabStop = false;
            this.picbxFlagNuvem.Visible = false;
            // 
            // picbxImagem
            // 
            this.picbxImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxImagem.Image = ((System.Drawing.Image)(resources.GetObject("picbxImagem.Image")));
            this.picbxImagem.Location = new System.Drawing.Point(6, 8);
            this.picbxImagem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picbxImagem.Name = "picbxImagem";
            this.picbxImagem.Size = new System.Drawing.Size(130, 126);
            this.picbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbxImagem.TabIndex = 0;
            this.picbxImagem.TabStop = false;
            this.picbxImagem.Click += new System.EventHandler(this.picbxImagem_Click);
            // 
            // picbxArquivoPDF
            // 
            this.picbxArquivoPDF.Image = ((System.Drawing.Image)(resources.GetObject("picbxArquivoPDF.Image")));
            this.picbxArquivoPDF.Location = new System.Drawing.Point(15, 19);
            this.picbxArquivoPDF.Name = "picbxArquivoPDF";
            this.picbxArquivoPDF.Size = new System.Drawing.Size(172, 173);
            this.picbxArquivoPDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxArquivoPDF.TabIndex = 17;
            this.picbxArquivoPDF.TabStop = false;
            this.picbxArquivoPDF.Visible = false;
            // 
            // chkProjetoCorte
            // 
            this.chkProjetoCorte.AutoSize = true;
            this.chkProjetoCorte.Location = new System.Drawing.Point(383, 99);
            this.chkProjetoCorte.Name = "chkProjetoCorte";
            this.chkProjetoCorte.Size = new System.Drawing.Size(136, 21);
            this.chkProjetoCorte.TabIndex = 18;
            this.chkProjetoCorte.Text = "Projeto para Corte";
            this.chkProjetoCorte.UseVisualStyleBackColor = true;
            this.chkProjetoCorte.CheckedChanged += new System.EventHandler(this.chkProjetoCorte_CheckedChanged);
            // 
            // UcItemGaleria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chkProjetoCorte);
            this.Controls.Add(this.picbxArquivoPDF);
            this.Controls.Add(this.btnRemoverImagem);
            this.Controls.Add(this.picbxFlagNuvem);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblLarguraAltura);
            this.Controls.Add(this.lblDescricaoTamanhoImagem);
            this.Controls.Add(this.picbxImagem);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcItemGaleria";
            this.Size = new System.Drawing.Size(719, 140);
            this.pnlLoading.ResumeLayout(false);
            this.pnlLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxPreloader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoverImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxFlagNuvem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxArquivoPDF)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picbxImagem;
        private System.Windows.Forms.Label lblDescricaoTamanhoImagem;
        private System.Windows.Forms.Label lblLarguraAltura;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Panel pnlLoading;
        private System.Windows.Forms.PictureBox picboxPreloader;
        private System.Windows.Forms.Label lblProgresso;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox picbxFlagNuvem;
        private System.Windows.Forms.PictureBox btnRemoverImagem;
        private System.Windows.Forms.PictureBox picbxArquivoPDF;
        private System.Windows.Forms.CheckBox chkProjetoCorte;
    }
}
