namespace Marmore.forms.cruds
{
    partial class frmCadastraRegiao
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "frmCadastraRegiao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regiões";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraRegiao_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
