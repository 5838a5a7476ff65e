namespace Marmore.forms
{
    partial class frmPedidoAlterarEnderecoEntrega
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
            this.lvEnderecos = new System.Windows.Forms.ListView();
            this.colNome = new System.Windows.Forms.ColumnHeader();
            this.colLogradouro = new System.Windows.Forms.ColumnHeader();
            this.colBairro = new System.Windows.Forms.ColumnHeader();
            this.colCidade = new System.Windows.Forms.ColumnHeader();
            this.grpbxNovoEndereco = new System.Windows.Forms.GroupBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblLogradouro = new System.Windows.Forms.Label();
            this.txtLogradouro = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new System.Windows.Forms.TextBox();
            this.lblCidade = new System.Windows.Forms.Label();
            this.txtCidade = new System.Windows.Forms.TextBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.txtEstado = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxNovoEndereco.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(640, 64);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Endereço de entrega";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Location = new System.Drawing.Point(16, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.Text = "";
            // 
            // lvEnderecos
            // 
            this.lvEnderecos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNome,
            this.colLogradouro,
            this.colBairro,
            this.colCidade});
            this.lvEnderecos.FullRowSelect = true;
            this.lvEnderecos.HideSelection = false;
            this.lvEnderecos.View = System.Windows.Forms.View.Details;
            this.lvEnderecos.MultiSelect = false;
            this.lvEnderecos.Location = new System.Drawing.Point(12, 74);
            this.lvEnderecos.Name = "lvEnderecos";
            this.lvEnderecos.Size = new System.Drawing.Size(616, 170);
            this.lvEnderecos.TabIndex = 3;
            this.lvEnderecos.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // colNome
            // 
            this.colNome.Text = "Nome";
            this.colNome.Width = 140;
            // 
            // colLogradouro
            // 
            this.colLogradouro.Text = "Logradouro";
            this.colLogradouro.Width = 220;
            // 
            // colBairro
            // 
            this.colBairro.Text = "Bairro";
            this.colBairro.Width = 110;
            // 
            // colCidade
            // 
            this.colCidade.Text = "Cidade";
            this.colCidade.Width = 130;
            // 
            // grpbxNovoEndereco
            // 
            this.grpbxNovoEndereco.Controls.Add(this.lblNome);
            this.grpbxNovoEndereco.Controls.Add(this.txtNome);
            this.grpbxNovoEndereco.Controls.Add(this.lblLogradouro);
            this.grpbxNovoEndereco.Controls.Add(this.txtLogradouro);
            this.grpbxNovoEndereco.Controls.Add(this.lblNumero);
            this.grpbxNovoEndereco.Controls.Add(this.txtNumero);
            this.grpbxNovoEndereco.Controls.Add(this.lblBairro);
            this.grpbxNovoEndereco.Controls.Add(this.txtBairro);
            this.grpbxNovoEndereco.Controls.Add(this.lblCidade);
            this.grpbxNovoEndereco.Controls.Add(this.txtCidade);
            this.grpbxNovoEndereco.Controls.Add(this.lblEstado);
            this.grpbxNovoEndereco.Controls.Add(this.txtEstado);
            this.grpbxNovoEndereco.Controls.Add(this.btnAdicionar);
            this.grpbxNovoEndereco.Location = new System.Drawing.Point(12, 252);
            this.grpbxNovoEndereco.Name = "grpbxNovoEndereco";
            this.grpbxNovoEndereco.Size = new System.Drawing.Size(616, 132);
            this.grpbxNovoEndereco.TabIndex = 8;
            this.grpbxNovoEndereco.Text = "Novo endereço";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 24);
            this.lblNome.Name = "lblNome";
            this.lblNome.TabIndex = 9;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(12, 44);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(150, 25);
            this.txtNome.TabIndex = 10;
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.AutoSize = true;
            this.lblLogradouro.Location = new System.Drawing.Point(172, 24);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.TabIndex = 11;
            this.lblLogradouro.Text = "Logradouro";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Location = new System.Drawing.Point(172, 44);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(330, 25);
            this.txtLogradouro.TabIndex = 12;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(512, 24);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.TabIndex = 13;
            this.lblNumero.Text = "Número";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(512, 44);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(90, 25);
            this.txtNumero.TabIndex = 14;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.Location = new System.Drawing.Point(12, 74);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.TabIndex = 15;
            this.lblBairro.Text = "Bairro";
            // 
            // txtBairro
            // 
            this.txtBairro.Location = new System.Drawing.Point(12, 94);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(150, 25);
            this.txtBairro.TabIndex = 16;
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.Location = new System.Drawing.Point(172, 74);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.TabIndex = 17;
            this.lblCidade.Text = "Cidade";
            // 
            // txtCidade
            // 
            this.txtCidade.Location = new System.Drawing.Point(172, 94);
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Size = new System.Drawing.Size(170, 25);
            this.txtCidade.TabIndex = 18;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(352, 74);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.TabIndex = 19;
            this.lblEstado.Text = "UF";
            // 
            // txtEstado
            // 
            this.txtEstado.MaxLength = 2;
            this.txtEstado.Location = new System.Drawing.Point(352, 94);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.Size = new System.Drawing.Size(50, 25);
            this.txtEstado.TabIndex = 20;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Location = new System.Drawing.Point(502, 92);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(100, 29);
            this.btnAdicionar.TabIndex = 21;
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.UseVisualStyleBackColor = true;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(420, 396);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(528, 396);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 32);
            this.btnCancelar.TabIndex = 23;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmPedidoAlterarEnderecoEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 442);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpbxNovoEndereco);
            this.Controls.Add(this.lvEnderecos);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidoAlterarEnderecoEntrega";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Endereço de entrega";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPedidoAlterarEnderecoEntrega_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxNovoEndereco.ResumeLayout(false);
            this.grpbxNovoEndereco.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.ListView lvEnderecos;
        private System.Windows.Forms.ColumnHeader colNome;
        private System.Windows.Forms.ColumnHeader colLogradouro;
        private System.Windows.Forms.ColumnHeader colBairro;
        private System.Windows.Forms.ColumnHeader colCidade;
        private System.Windows.Forms.GroupBox grpbxNovoEndereco;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblLogradouro;
        private System.Windows.Forms.TextBox txtLogradouro;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblBairro;
        private System.Windows.Forms.TextBox txtBairro;
        private System.Windows.Forms.Label lblCidade;
        private System.Windows.Forms.TextBox txtCidade;
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.TextBox txtEstado;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
