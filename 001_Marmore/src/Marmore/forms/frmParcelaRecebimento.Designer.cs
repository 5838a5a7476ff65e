namespace Marmore.forms
{
    partial class frmParcelaRecebimento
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
            this.grpbxParcela = new System.Windows.Forms.GroupBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.lblDescricaoValor = new System.Windows.Forms.Label();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.lblVencimentoValor = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblValorParcela = new System.Windows.Forms.Label();
            this.grpbxRecebimento = new System.Windows.Forms.GroupBox();
            this.lblDataPagamento = new System.Windows.Forms.Label();
            this.dtpDataPagamento = new System.Windows.Forms.DateTimePicker();
            this.lblFormaPagamento = new System.Windows.Forms.Label();
            this.cbFormaPagamento = new System.Windows.Forms.ComboBox();
            this.lblConta = new System.Windows.Forms.Label();
            this.cbConta = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxParcela.SuspendLayout();
            this.grpbxRecebimento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(520, 70);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(14, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Text = "Recebimento de parcela";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Location = new System.Drawing.Point(15, 38);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblSubtitle.Text = "Pedido";
            // 
            // grpbxParcela
            // 
            this.grpbxParcela.Controls.Add(this.lblDescricao);
            this.grpbxParcela.Controls.Add(this.lblDescricaoValor);
            this.grpbxParcela.Controls.Add(this.lblVencimento);
            this.grpbxParcela.Controls.Add(this.lblVencimentoValor);
            this.grpbxParcela.Controls.Add(this.lblValor);
            this.grpbxParcela.Controls.Add(this.lblValorParcela);
            this.grpbxParcela.Location = new System.Drawing.Point(12, 76);
            this.grpbxParcela.Name = "grpbxParcela";
            this.grpbxParcela.Size = new System.Drawing.Size(496, 110);
            this.grpbxParcela.TabIndex = 3;
            this.grpbxParcela.TabStop = false;
            this.grpbxParcela.Text = "Parcela";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(14, 24);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Text = "Descrição:";
            // 
            // lblDescricaoValor
            // 
            this.lblDescricaoValor.Location = new System.Drawing.Point(110, 24);
            this.lblDescricaoValor.Name = "lblDescricaoValor";
            this.lblDescricaoValor.TabIndex = 5;
            this.lblDescricaoValor.AutoSize = true;
            this.lblDescricaoValor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescricaoValor.Text = "";
            // 
            // lblVencimento
            // 
            this.lblVencimento.Location = new System.Drawing.Point(14, 50);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.TabIndex = 6;
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Text = "Vencimento:";
            // 
            // lblVencimentoValor
            // 
            this.lblVencimentoValor.Location = new System.Drawing.Point(110, 50);
            this.lblVencimentoValor.Name = "lblVencimentoValor";
            this.lblVencimentoValor.TabIndex = 7;
            this.lblVencimentoValor.AutoSize = true;
            this.lblVencimentoValor.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVencimentoValor.Text = "";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(14, 76);
            this.lblValor.Name = "lblValor";
            this.lblValor.TabIndex = 8;
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor:";
            // 
            // lblValorParcela
            // 
            this.lblValorParcela.Location = new System.Drawing.Point(110, 76);
            this.lblValorParcela.Name = "lblValorParcela";
            this.lblValorParcela.TabIndex = 9;
            this.lblValorParcela.AutoSize = true;
            this.lblValorParcela.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblValorParcela.Text = "";
            // 
            // grpbxRecebimento
            // 
            this.grpbxRecebimento.Controls.Add(this.lblDataPagamento);
            this.grpbxRecebimento.Controls.Add(this.dtpDataPagamento);
            this.grpbxRecebimento.Controls.Add(this.lblFormaPagamento);
            this.grpbxRecebimento.Controls.Add(this.cbFormaPagamento);
            this.grpbxRecebimento.Controls.Add(this.lblConta);
            this.grpbxRecebimento.Controls.Add(this.cbConta);
            this.grpbxRecebimento.Location = new System.Drawing.Point(12, 194);
            this.grpbxRecebimento.Name = "grpbxRecebimento";
            this.grpbxRecebimento.Size = new System.Drawing.Size(496, 130);
            this.grpbxRecebimento.TabIndex = 10;
            this.grpbxRecebimento.TabStop = false;
            this.grpbxRecebimento.Text = "Recebimento";
            // 
            // lblDataPagamento
            // 
            this.lblDataPagamento.Location = new System.Drawing.Point(14, 24);
            this.lblDataPagamento.Name = "lblDataPagamento";
            this.lblDataPagamento.TabIndex = 11;
            this.lblDataPagamento.AutoSize = true;
            this.lblDataPagamento.Text = "Data do pagamento";
            // 
            // dtpDataPagamento
            // 
            this.dtpDataPagamento.Location = new System.Drawing.Point(17, 44);
            this.dtpDataPagamento.Name = "dtpDataPagamento";
            this.dtpDataPagamento.Size = new System.Drawing.Size(140, 25);
            this.dtpDataPagamento.TabIndex = 12;
            this.dtpDataPagamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(173, 24);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.TabIndex = 13;
            this.lblFormaPagamento.AutoSize = true;
            this.lblFormaPagamento.Text = "Forma de pagamento";
            // 
            // cbFormaPagamento
            // 
            this.cbFormaPagamento.Location = new System.Drawing.Point(176, 44);
            this.cbFormaPagamento.Name = "cbFormaPagamento";
            this.cbFormaPagamento.Size = new System.Drawing.Size(300, 25);
            this.cbFormaPagamento.TabIndex = 14;
            this.cbFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(14, 76);
            this.lblConta.Name = "lblConta";
            this.lblConta.TabIndex = 15;
            this.lblConta.AutoSize = true;
            this.lblConta.Text = "Conta que recebe";
            // 
            // cbConta
            // 
            this.cbConta.Location = new System.Drawing.Point(17, 96);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(300, 25);
            this.cbConta.TabIndex = 16;
            this.cbConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOK.Location = new System.Drawing.Point(260, 336);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 38);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "Confirmar";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelar.Location = new System.Drawing.Point(387, 336);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(121, 38);
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmParcelaRecebimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 386);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recebimento de Parcela";
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.grpbxParcela);
            this.Controls.Add(this.grpbxRecebimento);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmParcelaRecebimento";
            this.Load += new System.EventHandler(this.frmParcelaRecebimento_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmParcelaRecebimento_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxParcela.ResumeLayout(false);
            this.grpbxParcela.PerformLayout();
            this.grpbxRecebimento.ResumeLayout(false);
            this.grpbxRecebimento.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.GroupBox grpbxParcela;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.Label lblDescricaoValor;
        private System.Windows.Forms.Label lblVencimento;
        private System.Windows.Forms.Label lblVencimentoValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblValorParcela;
        private System.Windows.Forms.GroupBox grpbxRecebimento;
        private System.Windows.Forms.Label lblDataPagamento;
        private System.Windows.Forms.DateTimePicker dtpDataPagamento;
        private System.Windows.Forms.Label lblFormaPagamento;
        private System.Windows.Forms.ComboBox cbFormaPagamento;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.ComboBox cbConta;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
