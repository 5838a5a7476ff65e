namespace Marmore.forms.cruds
{
    partial class frmPedidoFabricaDetalhes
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
            this.grpbxItem = new System.Windows.Forms.GroupBox();
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtPedido = new System.Windows.Forms.TextBox();
            this.lblFabrica = new System.Windows.Forms.Label();
            this.txtFabrica = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.txtProduto = new System.Windows.Forms.TextBox();
            this.lblFase = new System.Windows.Forms.Label();
            this.txtFase = new System.Windows.Forms.TextBox();
            this.lblDataPedido = new System.Windows.Forms.Label();
            this.txtDataPedido = new System.Windows.Forms.TextBox();
            this.lblDataEntrega = new System.Windows.Forms.Label();
            this.txtDataEntrega = new System.Windows.Forms.TextBox();
            this.grpbxAnalise = new System.Windows.Forms.GroupBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblEntrega = new System.Windows.Forms.Label();
            this.dtpEntrega = new System.Windows.Forms.DateTimePicker();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.btnAprovar = new System.Windows.Forms.Button();
            this.btnRejeitar = new System.Windows.Forms.Button();
            this.btnReenviar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxItem.SuspendLayout();
            this.grpbxAnalise.SuspendLayout();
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
            this.pnlHeader.Size = new System.Drawing.Size(640, 66);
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
            this.lblSubtitulo.Text = "Pedido";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(12, 12);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(200, 21);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Pedido da Fábrica";
            // 
            // grpbxItem
            // 
            this.grpbxItem.Controls.Add(this.lblPedido);
            this.grpbxItem.Controls.Add(this.txtPedido);
            this.grpbxItem.Controls.Add(this.lblFabrica);
            this.grpbxItem.Controls.Add(this.txtFabrica);
            this.grpbxItem.Controls.Add(this.lblCliente);
            this.grpbxItem.Controls.Add(this.txtCliente);
            this.grpbxItem.Controls.Add(this.lblStatus);
            this.grpbxItem.Controls.Add(this.txtStatus);
            this.grpbxItem.Controls.Add(this.lblProduto);
            this.grpbxItem.Controls.Add(this.txtProduto);
            this.grpbxItem.Controls.Add(this.lblFase);
            this.grpbxItem.Controls.Add(this.txtFase);
            this.grpbxItem.Controls.Add(this.lblDataPedido);
            this.grpbxItem.Controls.Add(this.txtDataPedido);
            this.grpbxItem.Controls.Add(this.lblDataEntrega);
            this.grpbxItem.Controls.Add(this.txtDataEntrega);
            this.grpbxItem.Location = new System.Drawing.Point(12, 76);
            this.grpbxItem.Name = "grpbxItem";
            this.grpbxItem.Size = new System.Drawing.Size(616, 245);
            this.grpbxItem.TabIndex = 1;
            this.grpbxItem.TabStop = false;
            this.grpbxItem.Text = "Item do pedido";
            // 
            // grpbxAnalise
            // 
            this.grpbxAnalise.Controls.Add(this.lblValor);
            this.grpbxAnalise.Controls.Add(this.txtValor);
            this.grpbxAnalise.Controls.Add(this.lblEntrega);
            this.grpbxAnalise.Controls.Add(this.dtpEntrega);
            this.grpbxAnalise.Controls.Add(this.lblMotivo);
            this.grpbxAnalise.Controls.Add(this.txtMotivo);
            this.grpbxAnalise.Location = new System.Drawing.Point(12, 331);
            this.grpbxAnalise.Name = "grpbxAnalise";
            this.grpbxAnalise.Size = new System.Drawing.Size(616, 170);
            this.grpbxAnalise.TabIndex = 2;
            this.grpbxAnalise.TabStop = false;
            this.grpbxAnalise.Text = "Análise";
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.Location = new System.Drawing.Point(15, 25);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(98, 17);
            this.lblPedido.TabIndex = 0;
            this.lblPedido.Text = "Pedido da loja";
            // 
            // txtPedido
            // 
            this.txtPedido.BackColor = System.Drawing.Color.White;
            this.txtPedido.Location = new System.Drawing.Point(18, 45);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.ReadOnly = true;
            this.txtPedido.Size = new System.Drawing.Size(285, 25);
            this.txtPedido.TabIndex = 1;
            // 
            // lblFabrica
            // 
            this.lblFabrica.AutoSize = true;
            this.lblFabrica.Location = new System.Drawing.Point(313, 25);
            this.lblFabrica.Name = "lblFabrica";
            this.lblFabrica.Size = new System.Drawing.Size(49, 17);
            this.lblFabrica.TabIndex = 2;
            this.lblFabrica.Text = "Fábrica";
            // 
            // txtFabrica
            // 
            this.txtFabrica.BackColor = System.Drawing.Color.White;
            this.txtFabrica.Location = new System.Drawing.Point(316, 45);
            this.txtFabrica.Name = "txtFabrica";
            this.txtFabrica.ReadOnly = true;
            this.txtFabrica.Size = new System.Drawing.Size(285, 25);
            this.txtFabrica.TabIndex = 3;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(15, 78);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(49, 17);
            this.lblCliente.TabIndex = 4;
            this.lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.BackColor = System.Drawing.Color.White;
            this.txtCliente.Location = new System.Drawing.Point(18, 98);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(285, 25);
            this.txtCliente.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(313, 78);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(56, 17);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Situação";
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.White;
            this.txtStatus.Location = new System.Drawing.Point(316, 98);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(285, 25);
            this.txtStatus.TabIndex = 7;
            // 
            // lblProduto
            // 
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(15, 131);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(49, 17);
            this.lblProduto.TabIndex = 8;
            this.lblProduto.Text = "Produto";
            // 
            // txtProduto
            // 
            this.txtProduto.BackColor = System.Drawing.Color.White;
            this.txtProduto.Location = new System.Drawing.Point(18, 151);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.ReadOnly = true;
            this.txtProduto.Size = new System.Drawing.Size(285, 25);
            this.txtProduto.TabIndex = 9;
            // 
            // lblFase
            // 
            this.lblFase.AutoSize = true;
            this.lblFase.Location = new System.Drawing.Point(313, 131);
            this.lblFase.Name = "lblFase";
            this.lblFase.Size = new System.Drawing.Size(112, 17);
            this.lblFase.TabIndex = 10;
            this.lblFase.Text = "Fase de produção";
            // 
            // txtFase
            // 
            this.txtFase.BackColor = System.Drawing.Color.White;
            this.txtFase.Location = new System.Drawing.Point(316, 151);
            this.txtFase.Name = "txtFase";
            this.txtFase.ReadOnly = true;
            this.txtFase.Size = new System.Drawing.Size(285, 25);
            this.txtFase.TabIndex = 11;
            // 
            // lblDataPedido
            // 
            this.lblDataPedido.AutoSize = true;
            this.lblDataPedido.Location = new System.Drawing.Point(15, 184);
            this.lblDataPedido.Name = "lblDataPedido";
            this.lblDataPedido.Size = new System.Drawing.Size(98, 17);
            this.lblDataPedido.TabIndex = 12;
            this.lblDataPedido.Text = "Data do pedido";
            // 
            // txtDataPedido
            // 
            this.txtDataPedido.BackColor = System.Drawing.Color.White;
            this.txtDataPedido.Location = new System.Drawing.Point(18, 204);
            this.txtDataPedido.Name = "txtDataPedido";
            this.txtDataPedido.ReadOnly = true;
            this.txtDataPedido.Size = new System.Drawing.Size(285, 25);
            this.txtDataPedido.TabIndex = 13;
            // 
            // lblDataEntrega
            // 
            this.lblDataEntrega.AutoSize = true;
            this.lblDataEntrega.Location = new System.Drawing.Point(313, 184);
            this.lblDataEntrega.Name = "lblDataEntrega";
            this.lblDataEntrega.Size = new System.Drawing.Size(105, 17);
            this.lblDataEntrega.TabIndex = 14;
            this.lblDataEntrega.Text = "Data de entrega";
            // 
            // txtDataEntrega
            // 
            this.txtDataEntrega.BackColor = System.Drawing.Color.White;
            this.txtDataEntrega.Location = new System.Drawing.Point(316, 204);
            this.txtDataEntrega.Name = "txtDataEntrega";
            this.txtDataEntrega.ReadOnly = true;
            this.txtDataEntrega.Size = new System.Drawing.Size(285, 25);
            this.txtDataEntrega.TabIndex = 15;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(15, 25);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(70, 17);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Valor (R$)";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(18, 45);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(130, 25);
            this.txtValor.TabIndex = 1;
            // 
            // lblEntrega
            // 
            this.lblEntrega.AutoSize = true;
            this.lblEntrega.Location = new System.Drawing.Point(163, 25);
            this.lblEntrega.Name = "lblEntrega";
            this.lblEntrega.Size = new System.Drawing.Size(105, 17);
            this.lblEntrega.TabIndex = 2;
            this.lblEntrega.Text = "Data de entrega";
            // 
            // dtpEntrega
            // 
            this.dtpEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEntrega.Location = new System.Drawing.Point(166, 45);
            this.dtpEntrega.Name = "dtpEntrega";
            this.dtpEntrega.Size = new System.Drawing.Size(150, 25);
            this.dtpEntrega.TabIndex = 3;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(15, 78);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(126, 17);
            this.lblMotivo.TabIndex = 4;
            this.lblMotivo.Text = "Motivo da rejeição";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(18, 98);
            this.txtMotivo.MaxLength = 500;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(580, 55);
            this.txtMotivo.TabIndex = 5;
            // 
            // btnAprovar
            // 
            this.btnAprovar.Location = new System.Drawing.Point(12, 511);
            this.btnAprovar.Name = "btnAprovar";
            this.btnAprovar.Size = new System.Drawing.Size(121, 34);
            this.btnAprovar.TabIndex = 3;
            this.btnAprovar.Text = "Aprovar";
            this.btnAprovar.Click += new System.EventHandler(this.btnAprovar_Click);
            // 
            // btnRejeitar
            // 
            this.btnRejeitar.Location = new System.Drawing.Point(139, 511);
            this.btnRejeitar.Name = "btnRejeitar";
            this.btnRejeitar.Size = new System.Drawing.Size(121, 34);
            this.btnRejeitar.TabIndex = 4;
            this.btnRejeitar.Text = "Rejeitar";
            this.btnRejeitar.Click += new System.EventHandler(this.btnRejeitar_Click);
            // 
            // btnReenviar
            // 
            this.btnReenviar.Location = new System.Drawing.Point(266, 511);
            this.btnReenviar.Name = "btnReenviar";
            this.btnReenviar.Size = new System.Drawing.Size(121, 34);
            this.btnReenviar.TabIndex = 5;
            this.btnReenviar.Text = "Reenviar";
            this.btnReenviar.Click += new System.EventHandler(this.btnReenviar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(507, 511);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(121, 34);
            this.btnFechar.TabIndex = 6;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmPedidoFabricaDetalhes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFechar;
            this.ClientSize = new System.Drawing.Size(640, 557);
            this.Controls.Add(this.btnAprovar);
            this.Controls.Add(this.btnRejeitar);
            this.Controls.Add(this.btnReenviar);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.grpbxAnalise);
            this.Controls.Add(this.grpbxItem);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidoFabricaDetalhes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pedido da Fábrica";
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxItem.ResumeLayout(false);
            this.grpbxItem.PerformLayout();
            this.grpbxAnalise.ResumeLayout(false);
            this.grpbxAnalise.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblSubtitulo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.GroupBox grpbxItem;
        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.TextBox txtPedido;
        private System.Windows.Forms.Label lblFabrica;
        private System.Windows.Forms.TextBox txtFabrica;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.TextBox txtProduto;
        private System.Windows.Forms.Label lblFase;
        private System.Windows.Forms.TextBox txtFase;
        private System.Windows.Forms.Label lblDataPedido;
        private System.Windows.Forms.TextBox txtDataPedido;
        private System.Windows.Forms.Label lblDataEntrega;
        private System.Windows.Forms.TextBox txtDataEntrega;
        private System.Windows.Forms.GroupBox grpbxAnalise;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblEntrega;
        private System.Windows.Forms.DateTimePicker dtpEntrega;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Button btnAprovar;
        private System.Windows.Forms.Button btnRejeitar;
        private System.Windows.Forms.Button btnReenviar;
        private System.Windows.Forms.Button btnFechar;
    }
}
