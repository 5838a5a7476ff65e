namespace Marmore.forms
{
    partial class frmVisualizaImagem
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
            this.picbxImagem = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picbxImagem)).BeginInit();
            this.SuspendLayout();
            // 
            // picbxImagem
            // 
            this.picbxImagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.picbxImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picbxImagem.Location = new System.Drawing.Point(0, 0);
            this.picbxImagem.Name = "picbxImagem";
            this.picbxImagem.Size = new System.Drawing.Size(900, 650);
            this.picbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picbxImagem.TabIndex = 0;
            this.picbxImagem.TabStop = false;
            this.picbxImagem.Click += new System.EventHandler(this.picbxImagem_Click);
            // 
            // frmVisualizaImagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.picbxImagem);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmVisualizaImagem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visualizar imagem (clique para fechar)";
            this.Shown += new System.EventHandler(this.frmVisualizaImagem_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVisualizaImagem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picbxImagem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picbxImagem;
    }
}
