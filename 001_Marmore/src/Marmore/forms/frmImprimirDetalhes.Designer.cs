namespace Marmore.forms
{
    partial class frmImprimirDetalhes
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
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpbxConteudo = new System.Windows.Forms.GroupBox();
            this.grpbxSaida = new System.Windows.Forms.GroupBox();
            this.chkImprimirPecas = new System.Windows.Forms.CheckBox();
            this.chkImprimirPrecos = new System.Windows.Forms.CheckBox();
            this.chkImprimirSubtotais = new System.Windows.Forms.CheckBox();
            this.chkImprimirValorInstalacao = new System.Windows.Forms.CheckBox();
            this.chkImprimirAcabamentos = new System.Windows.Forms.CheckBox();
            this.chkImprimirMt2Ml = new System.Windows.Forms.CheckBox();
            this.chkImprimirFormaPagamento = new System.Windows.Forms.CheckBox();
            this.chkImpressaoSimplificada = new System.Windows.Forms.CheckBox();
            this.chkQuebrarPaginaFormaPagamento = new System.Windows.Forms.CheckBox();
            this.chkQuebrarPaginaTermos = new System.Windows.Forms.CheckBox();
            this.chkSolicitarLocalPdf = new System.Windows.Forms.CheckBox();
            this.chkEnviarImpressora = new System.Windows.Forms.CheckBox();
            this.chkEnviarWhatsapp = new System.Windows.Forms.CheckBox();
            this.chkLembrarEscolha = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxConteudo.SuspendLayout();
            this.grpbxSaida.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(700, 66);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.Location = new System.Drawing.Point(16, 35);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(300, 20);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Text = "Escolha o que vai no PDF do pedido";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(16, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(160, 21);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Opções de impressão";
            // 
            // grpbxConteudo
            // 
            this.grpbxConteudo.Controls.Add(this.chkImprimirPecas);
            this.grpbxConteudo.Controls.Add(this.chkImprimirPrecos);
            this.grpbxConteudo.Controls.Add(this.chkImprimirSubtotais);
            this.grpbxConteudo.Controls.Add(this.chkImprimirValorInstalacao);
            this.grpbxConteudo.Controls.Add(this.chkImprimirAcabamentos);
            this.grpbxConteudo.Controls.Add(this.chkImprimirMt2Ml);
            this.grpbxConteudo.Controls.Add(this.chkImprimirFormaPagamento);
            this.grpbxConteudo.Controls.Add(this.chkImpressaoSimplificada);
            this.grpbxConteudo.Location = new System.Drawing.Point(12, 78);
            this.grpbxConteudo.Name = "grpbxConteudo";
            this.grpbxConteudo.Size = new System.Drawing.Size(330, 260);
            this.grpbxConteudo.TabIndex = 1;
            this.grpbxConteudo.TabStop = false;
            this.grpbxConteudo.Text = "Conteúdo";
            // 
            // grpbxSaida
            // 
            this.grpbxSaida.Controls.Add(this.chkQuebrarPaginaFormaPagamento);
            this.grpbxSaida.Controls.Add(this.chkQuebrarPaginaTermos);
            this.grpbxSaida.Controls.Add(this.chkSolicitarLocalPdf);
            this.grpbxSaida.Controls.Add(this.chkEnviarImpressora);
            this.grpbxSaida.Controls.Add(this.chkEnviarWhatsapp);
            this.grpbxSaida.Controls.Add(this.chkLembrarEscolha);
            this.grpbxSaida.Location = new System.Drawing.Point(356, 78);
            this.grpbxSaida.Name = "grpbxSaida";
            this.grpbxSaida.Size = new System.Drawing.Size(330, 260);
            this.grpbxSaida.TabIndex = 2;
            this.grpbxSaida.TabStop = false;
            this.grpbxSaida.Text = "Páginas e envio";
            // 
            // chkImprimirPecas
            // 
            this.chkImprimirPecas.AutoSize = true;
            this.chkImprimirPecas.Location = new System.Drawing.Point(18, 28);
            this.chkImprimirPecas.Name = "chkImprimirPecas";
            this.chkImprimirPecas.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirPecas.TabIndex = 0;
            this.chkImprimirPecas.Text = "Imprimir os detalhes das peças";
            this.chkImprimirPecas.UseVisualStyleBackColor = true;
            // 
            // chkImprimirPrecos
            // 
            this.chkImprimirPrecos.AutoSize = true;
            this.chkImprimirPrecos.Location = new System.Drawing.Point(18, 56);
            this.chkImprimirPrecos.Name = "chkImprimirPrecos";
            this.chkImprimirPrecos.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirPrecos.TabIndex = 1;
            this.chkImprimirPrecos.Text = "Imprimir os preços";
            this.chkImprimirPrecos.UseVisualStyleBackColor = true;
            // 
            // chkImprimirSubtotais
            // 
            this.chkImprimirSubtotais.AutoSize = true;
            this.chkImprimirSubtotais.Location = new System.Drawing.Point(18, 84);
            this.chkImprimirSubtotais.Name = "chkImprimirSubtotais";
            this.chkImprimirSubtotais.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirSubtotais.TabIndex = 2;
            this.chkImprimirSubtotais.Text = "Imprimir os subtotais";
            this.chkImprimirSubtotais.UseVisualStyleBackColor = true;
            // 
            // chkImprimirValorInstalacao
            // 
            this.chkImprimirValorInstalacao.AutoSize = true;
            this.chkImprimirValorInstalacao.Location = new System.Drawing.Point(18, 112);
            this.chkImprimirValorInstalacao.Name = "chkImprimirValorInstalacao";
            this.chkImprimirValorInstalacao.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirValorInstalacao.TabIndex = 3;
            this.chkImprimirValorInstalacao.Text = "Imprimir o valor da instalação separado";
            this.chkImprimirValorInstalacao.UseVisualStyleBackColor = true;
            // 
            // chkImprimirAcabamentos
            // 
            this.chkImprimirAcabamentos.AutoSize = true;
            this.chkImprimirAcabamentos.Location = new System.Drawing.Point(18, 140);
            this.chkImprimirAcabamentos.Name = "chkImprimirAcabamentos";
            this.chkImprimirAcabamentos.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirAcabamentos.TabIndex = 4;
            this.chkImprimirAcabamentos.Text = "Imprimir os acabamentos";
            this.chkImprimirAcabamentos.UseVisualStyleBackColor = true;
            // 
            // chkImprimirMt2Ml
            // 
            this.chkImprimirMt2Ml.AutoSize = true;
            this.chkImprimirMt2Ml.Location = new System.Drawing.Point(18, 168);
            this.chkImprimirMt2Ml.Name = "chkImprimirMt2Ml";
            this.chkImprimirMt2Ml.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirMt2Ml.TabIndex = 5;
            this.chkImprimirMt2Ml.Text = "Imprimir m² e metros lineares";
            this.chkImprimirMt2Ml.UseVisualStyleBackColor = true;
            // 
            // chkImprimirFormaPagamento
            // 
            this.chkImprimirFormaPagamento.AutoSize = true;
            this.chkImprimirFormaPagamento.Location = new System.Drawing.Point(18, 196);
            this.chkImprimirFormaPagamento.Name = "chkImprimirFormaPagamento";
            this.chkImprimirFormaPagamento.Size = new System.Drawing.Size(290, 21);
            this.chkImprimirFormaPagamento.TabIndex = 6;
            this.chkImprimirFormaPagamento.Text = "Imprimir a forma de pagamento";
            this.chkImprimirFormaPagamento.UseVisualStyleBackColor = true;
            // 
            // chkImpressaoSimplificada
            // 
            this.chkImpressaoSimplificada.AutoSize = true;
            this.chkImpressaoSimplificada.Location = new System.Drawing.Point(18, 224);
            this.chkImpressaoSimplificada.Name = "chkImpressaoSimplificada";
            this.chkImpressaoSimplificada.Size = new System.Drawing.Size(290, 21);
            this.chkImpressaoSimplificada.TabIndex = 7;
            this.chkImpressaoSimplificada.Text = "Impressão simplificada";
            this.chkImpressaoSimplificada.UseVisualStyleBackColor = true;
            // 
            // chkQuebrarPaginaFormaPagamento
            // 
            this.chkQuebrarPaginaFormaPagamento.AutoSize = true;
            this.chkQuebrarPaginaFormaPagamento.Location = new System.Drawing.Point(18, 28);
            this.chkQuebrarPaginaFormaPagamento.Name = "chkQuebrarPaginaFormaPagamento";
            this.chkQuebrarPaginaFormaPagamento.Size = new System.Drawing.Size(290, 21);
            this.chkQuebrarPaginaFormaPagamento.TabIndex = 0;
            this.chkQuebrarPaginaFormaPagamento.Text = "Forma de pagamento em nova página";
            this.chkQuebrarPaginaFormaPagamento.UseVisualStyleBackColor = true;
            // 
            // chkQuebrarPaginaTermos
            // 
            this.chkQuebrarPaginaTermos.AutoSize = true;
            this.chkQuebrarPaginaTermos.Location = new System.Drawing.Point(18, 56);
            this.chkQuebrarPaginaTermos.Name = "chkQuebrarPaginaTermos";
            this.chkQuebrarPaginaTermos.Size = new System.Drawing.Size(290, 21);
            this.chkQuebrarPaginaTermos.TabIndex = 1;
            this.chkQuebrarPaginaTermos.Text = "Termos e assinatura em nova página";
            this.chkQuebrarPaginaTermos.UseVisualStyleBackColor = true;
            // 
            // chkSolicitarLocalPdf
            // 
            this.chkSolicitarLocalPdf.AutoSize = true;
            this.chkSolicitarLocalPdf.Location = new System.Drawing.Point(18, 84);
            this.chkSolicitarLocalPdf.Name = "chkSolicitarLocalPdf";
            this.chkSolicitarLocalPdf.Size = new System.Drawing.Size(290, 21);
            this.chkSolicitarLocalPdf.TabIndex = 2;
            this.chkSolicitarLocalPdf.Text = "Perguntar onde salvar o PDF";
            this.chkSolicitarLocalPdf.UseVisualStyleBackColor = true;
            // 
            // chkEnviarImpressora
            // 
            this.chkEnviarImpressora.AutoSize = true;
            this.chkEnviarImpressora.Location = new System.Drawing.Point(18, 112);
            this.chkEnviarImpressora.Name = "chkEnviarImpressora";
            this.chkEnviarImpressora.Size = new System.Drawing.Size(290, 21);
            this.chkEnviarImpressora.TabIndex = 3;
            this.chkEnviarImpressora.Text = "Abrir o PDF para imprimir";
            this.chkEnviarImpressora.UseVisualStyleBackColor = true;
            // 
            // chkEnviarWhatsapp
            // 
            this.chkEnviarWhatsapp.AutoSize = true;
            this.chkEnviarWhatsapp.Location = new System.Drawing.Point(18, 140);
            this.chkEnviarWhatsapp.Name = "chkEnviarWhatsapp";
            this.chkEnviarWhatsapp.Size = new System.Drawing.Size(290, 21);
            this.chkEnviarWhatsapp.TabIndex = 4;
            this.chkEnviarWhatsapp.Text = "Enviar ao cliente pelo WhatsApp";
            this.chkEnviarWhatsapp.UseVisualStyleBackColor = true;
            // 
            // chkLembrarEscolha
            // 
            this.chkLembrarEscolha.AutoSize = true;
            this.chkLembrarEscolha.Location = new System.Drawing.Point(18, 168);
            this.chkLembrarEscolha.Name = "chkLembrarEscolha";
            this.chkLembrarEscolha.Size = new System.Drawing.Size(290, 21);
            this.chkLembrarEscolha.TabIndex = 5;
            this.chkLembrarEscolha.Text = "Lembrar minha escolha";
            this.chkLembrarEscolha.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(458, 352);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 34);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Gerar PDF";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(576, 352);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 34);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmImprimirDetalhes
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpbxSaida);
            this.Controls.Add(this.grpbxConteudo);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImprimirDetalhes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprimir";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmImprimirDetalhes_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxConteudo.ResumeLayout(false);
            this.grpbxConteudo.PerformLayout();
            this.grpbxSaida.ResumeLayout(false);
            this.grpbxSaida.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.GroupBox grpbxConteudo;
        private System.Windows.Forms.GroupBox grpbxSaida;
        private System.Windows.Forms.CheckBox chkImprimirPecas;
        private System.Windows.Forms.CheckBox chkImprimirPrecos;
        private System.Windows.Forms.CheckBox chkImprimirSubtotais;
        private System.Windows.Forms.CheckBox chkImprimirValorInstalacao;
        private System.Windows.Forms.CheckBox chkImprimirAcabamentos;
        private System.Windows.Forms.CheckBox chkImprimirMt2Ml;
        private System.Windows.Forms.CheckBox chkImprimirFormaPagamento;
        private System.Windows.Forms.CheckBox chkImpressaoSimplificada;
        private System.Windows.Forms.CheckBox chkQuebrarPaginaFormaPagamento;
        private System.Windows.Forms.CheckBox chkQuebrarPaginaTermos;
        private System.Windows.Forms.CheckBox chkSolicitarLocalPdf;
        private System.Windows.Forms.CheckBox chkEnviarImpressora;
        private System.Windows.Forms.CheckBox chkEnviarWhatsapp;
        private System.Windows.Forms.CheckBox chkLembrarEscolha;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
