namespace Marmore.forms.cruds
{
    partial class frmSobrasDetalhes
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
            this.lblSubtitulo = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.grpbxAnuncio = new System.Windows.Forms.GroupBox();
            this.lblPedra = new System.Windows.Forms.Label();
            this.cmbPedra = new System.Windows.Forms.ComboBox();
            this.lblTituloAnuncio = new System.Windows.Forms.Label();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new System.Windows.Forms.TextBox();
            this.lblComprimento = new System.Windows.Forms.Label();
            this.txtComprimento = new System.Windows.Forms.TextBox();
            this.lblAltura = new System.Windows.Forms.Label();
            this.txtAltura = new System.Windows.Forms.TextBox();
            this.lblPreco = new System.Windows.Forms.Label();
            this.txtPreco = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.chkPritaTec = new System.Windows.Forms.CheckBox();
            this.lblStatusPritaTec = new System.Windows.Forms.Label();
            this.grpbxFotos = new System.Windows.Forms.GroupBox();
            this.picFoto = new System.Windows.Forms.PictureBox();
            this.lstFotos = new System.Windows.Forms.ListBox();
            this.btnAdicionarFoto = new System.Windows.Forms.Button();
            this.btnRemoverFoto = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxAnuncio.SuspendLayout();
            this.grpbxFotos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblSubtitulo);
            this.pnlHeader.Controls.Add(this.lblTitulo);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(720, 66);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitulo
            // 
            this.lblSubtitulo.AutoSize = true;
            this.lblSubtitulo.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitulo.Location = new System.Drawing.Point(12, 35);
            this.lblSubtitulo.Name = "lblSubtitulo";
            this.lblSubtitulo.Size = new System.Drawing.Size(100, 20);
            this.lblSubtitulo.TabIndex = 1;
            this.lblSubtitulo.Text = "Novo anúncio";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(200, 21);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Sobra / Anúncio PritaTec";
            // 
            // grpbxAnuncio
            // 
            this.grpbxAnuncio.Controls.Add(this.lblPedra);
            this.grpbxAnuncio.Controls.Add(this.cmbPedra);
            this.grpbxAnuncio.Controls.Add(this.lblTituloAnuncio);
            this.grpbxAnuncio.Controls.Add(this.txtTitulo);
            this.grpbxAnuncio.Controls.Add(this.lblQuantidade);
            this.grpbxAnuncio.Controls.Add(this.txtQuantidade);
            this.grpbxAnuncio.Controls.Add(this.lblComprimento);
            this.grpbxAnuncio.Controls.Add(this.txtComprimento);
            this.grpbxAnuncio.Controls.Add(this.lblAltura);
            this.grpbxAnuncio.Controls.Add(this.txtAltura);
            this.grpbxAnuncio.Controls.Add(this.lblPreco);
            this.grpbxAnuncio.Controls.Add(this.txtPreco);
            this.grpbxAnuncio.Controls.Add(this.lblDescricao);
            this.grpbxAnuncio.Controls.Add(this.txtDescricao);
            this.grpbxAnuncio.Controls.Add(this.chkPritaTec);
            this.grpbxAnuncio.Controls.Add(this.lblStatusPritaTec);
            this.grpbxAnuncio.Location = new System.Drawing.Point(12, 76);
            this.grpbxAnuncio.Name = "grpbxAnuncio";
            this.grpbxAnuncio.Size = new System.Drawing.Size(420, 380);
            this.grpbxAnuncio.TabIndex = 1;
            this.grpbxAnuncio.TabStop = false;
            this.grpbxAnuncio.Text = "Anúncio";
            // 
            // lblPedra
            // 
            this.lblPedra.AutoSize = true;
            this.lblPedra.Location = new System.Drawing.Point(15, 25);
            this.lblPedra.Name = "lblPedra";
            this.lblPedra.Size = new System.Drawing.Size(71, 17);
            this.lblPedra.TabIndex = 0;
            this.lblPedra.Text = "Pedra base";
            // 
            // cmbPedra
            // 
            this.cmbPedra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedra.Location = new System.Drawing.Point(18, 45);
            this.cmbPedra.Name = "cmbPedra";
            this.cmbPedra.Size = new System.Drawing.Size(385, 25);
            this.cmbPedra.TabIndex = 1;
            // 
            // lblTituloAnuncio
            // 
            this.lblTituloAnuncio.AutoSize = true;
            this.lblTituloAnuncio.Location = new System.Drawing.Point(15, 78);
            this.lblTituloAnuncio.Name = "lblTituloAnuncio";
            this.lblTituloAnuncio.Size = new System.Drawing.Size(40, 17);
            this.lblTituloAnuncio.TabIndex = 2;
            this.lblTituloAnuncio.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(18, 98);
            this.txtTitulo.MaxLength = 100;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(385, 25);
            this.txtTitulo.TabIndex = 3;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(15, 131);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(74, 17);
            this.lblQuantidade.TabIndex = 4;
            this.lblQuantidade.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Location = new System.Drawing.Point(18, 151);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new System.Drawing.Size(85, 25);
            this.txtQuantidade.TabIndex = 5;
            // 
            // lblComprimento
            // 
            this.lblComprimento.AutoSize = true;
            this.lblComprimento.Location = new System.Drawing.Point(113, 131);
            this.lblComprimento.Name = "lblComprimento";
            this.lblComprimento.Size = new System.Drawing.Size(86, 17);
            this.lblComprimento.TabIndex = 6;
            this.lblComprimento.Text = "Comprimento";
            // 
            // txtComprimento
            // 
            this.txtComprimento.Location = new System.Drawing.Point(116, 151);
            this.txtComprimento.Name = "txtComprimento";
            this.txtComprimento.Size = new System.Drawing.Size(90, 25);
            this.txtComprimento.TabIndex = 7;
            // 
            // lblAltura
            // 
            this.lblAltura.AutoSize = true;
            this.lblAltura.Location = new System.Drawing.Point(213, 131);
            this.lblAltura.Name = "lblAltura";
            this.lblAltura.Size = new System.Drawing.Size(43, 17);
            this.lblAltura.TabIndex = 8;
            this.lblAltura.Text = "Altura";
            // 
            // txtAltura
            // 
            this.txtAltura.Location = new System.Drawing.Point(216, 151);
            this.txtAltura.Name = "txtAltura";
            this.txtAltura.Size = new System.Drawing.Size(90, 25);
            this.txtAltura.TabIndex = 9;
            // 
            // lblPreco
            // 
            this.lblPreco.AutoSize = true;
            this.lblPreco.Location = new System.Drawing.Point(310, 131);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(66, 17);
            this.lblPreco.TabIndex = 10;
            this.lblPreco.Text = "Preço (R$)";
            // 
            // txtPreco
            // 
            this.txtPreco.Location = new System.Drawing.Point(313, 151);
            this.txtPreco.Name = "txtPreco";
            this.txtPreco.Size = new System.Drawing.Size(90, 25);
            this.txtPreco.TabIndex = 11;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(15, 184);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(64, 17);
            this.lblDescricao.TabIndex = 12;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(18, 204);
            this.txtDescricao.MaxLength = 1000;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(385, 95);
            this.txtDescricao.TabIndex = 13;
            // 
            // chkPritaTec
            // 
            this.chkPritaTec.AutoSize = true;
            this.chkPritaTec.Location = new System.Drawing.Point(18, 310);
            this.chkPritaTec.Name = "chkPritaTec";
            this.chkPritaTec.Size = new System.Drawing.Size(148, 21);
            this.chkPritaTec.TabIndex = 14;
            this.chkPritaTec.Text = "Publicar no PritaTec";
            this.chkPritaTec.UseVisualStyleBackColor = true;
            // 
            // lblStatusPritaTec
            // 
            this.lblStatusPritaTec.AutoSize = true;
            this.lblStatusPritaTec.ForeColor = System.Drawing.Color.DimGray;
            this.lblStatusPritaTec.Location = new System.Drawing.Point(15, 340);
            this.lblStatusPritaTec.Name = "lblStatusPritaTec";
            this.lblStatusPritaTec.Size = new System.Drawing.Size(0, 17);
            this.lblStatusPritaTec.TabIndex = 15;
            // 
            // grpbxFotos
            // 
            this.grpbxFotos.Controls.Add(this.picFoto);
            this.grpbxFotos.Controls.Add(this.lstFotos);
            this.grpbxFotos.Controls.Add(this.btnAdicionarFoto);
            this.grpbxFotos.Controls.Add(this.btnRemoverFoto);
            this.grpbxFotos.Location = new System.Drawing.Point(444, 76);
            this.grpbxFotos.Name = "grpbxFotos";
            this.grpbxFotos.Size = new System.Drawing.Size(264, 380);
            this.grpbxFotos.TabIndex = 2;
            this.grpbxFotos.TabStop = false;
            this.grpbxFotos.Text = "Fotos";
            // 
            // picFoto
            // 
            this.picFoto.BackColor = System.Drawing.Color.White;
            this.picFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFoto.Location = new System.Drawing.Point(15, 25);
            this.picFoto.Name = "picFoto";
            this.picFoto.Size = new System.Drawing.Size(234, 170);
            this.picFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFoto.TabIndex = 0;
            this.picFoto.TabStop = false;
            this.picFoto.WaitOnLoad = true;
            // 
            // lstFotos
            // 
            this.lstFotos.HorizontalScrollbar = true;
            this.lstFotos.ItemHeight = 17;
            this.lstFotos.Location = new System.Drawing.Point(15, 203);
            this.lstFotos.Name = "lstFotos";
            this.lstFotos.Size = new System.Drawing.Size(234, 106);
            this.lstFotos.TabIndex = 1;
            this.lstFotos.SelectedIndexChanged += new System.EventHandler(this.lstFotos_SelectedIndexChanged);
            // 
            // btnAdicionarFoto
            // 
            this.btnAdicionarFoto.Location = new System.Drawing.Point(15, 322);
            this.btnAdicionarFoto.Name = "btnAdicionarFoto";
            this.btnAdicionarFoto.Size = new System.Drawing.Size(113, 32);
            this.btnAdicionarFoto.TabIndex = 2;
            this.btnAdicionarFoto.Text = "Adicionar";
            this.btnAdicionarFoto.Click += new System.EventHandler(this.btnAdicionarFoto_Click);
            // 
            // btnRemoverFoto
            // 
            this.btnRemoverFoto.Location = new System.Drawing.Point(136, 322);
            this.btnRemoverFoto.Name = "btnRemoverFoto";
            this.btnRemoverFoto.Size = new System.Drawing.Size(113, 32);
            this.btnRemoverFoto.TabIndex = 3;
            this.btnRemoverFoto.Text = "Remover";
            this.btnRemoverFoto.Click += new System.EventHandler(this.btnRemoverFoto_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(458, 466);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(121, 34);
            this.btnSalvar.TabIndex = 3;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(587, 466);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(121, 34);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Voltar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmSobrasDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(720, 512);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.grpbxFotos);
            this.Controls.Add(this.grpbxAnuncio);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSobrasDetalhes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sobra";
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxAnuncio.ResumeLayout(false);
            this.grpbxAnuncio.PerformLayout();
            this.grpbxFotos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFoto)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblSubtitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.GroupBox grpbxAnuncio;
        private System.Windows.Forms.Label lblPedra;
        private System.Windows.Forms.ComboBox cmbPedra;
        private System.Windows.Forms.Label lblTituloAnuncio;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.TextBox txtQuantidade;
        private System.Windows.Forms.Label lblComprimento;
        private System.Windows.Forms.TextBox txtComprimento;
        private System.Windows.Forms.Label lblAltura;
        private System.Windows.Forms.TextBox txtAltura;
        private System.Windows.Forms.Label lblPreco;
        private System.Windows.Forms.TextBox txtPreco;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.CheckBox chkPritaTec;
        private System.Windows.Forms.Label lblStatusPritaTec;
        private System.Windows.Forms.GroupBox grpbxFotos;
        private System.Windows.Forms.PictureBox picFoto;
        private System.Windows.Forms.ListBox lstFotos;
        private System.Windows.Forms.Button btnAdicionarFoto;
        private System.Windows.Forms.Button btnRemoverFoto;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
