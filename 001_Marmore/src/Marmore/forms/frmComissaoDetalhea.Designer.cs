namespace Marmore.forms
{
    partial class frmComissaoDetalhea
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
            this.grpbxPedidos = new System.Windows.Forms.GroupBox();
            this.lvPedidos = new System.Windows.Forms.ListView();
            this.colPedido = new System.Windows.Forms.ColumnHeader();
            this.colCliente = new System.Windows.Forms.ColumnHeader();
            this.colDataPv = new System.Windows.Forms.ColumnHeader();
            this.colTotal = new System.Windows.Forms.ColumnHeader();
            this.colPorcentagem = new System.Windows.Forms.ColumnHeader();
            this.colComissao = new System.Windows.Forms.ColumnHeader();
            this.grpbxResumo = new System.Windows.Forms.GroupBox();
            this.lblTotalVenda = new System.Windows.Forms.Label();
            this.lblTotalComissao = new System.Windows.Forms.Label();
            this.lblRecebido = new System.Windows.Forms.Label();
            this.lblAReceber = new System.Windows.Forms.Label();
            this.grpbxPagamentos = new System.Windows.Forms.GroupBox();
            this.lvPagamentos = new System.Windows.Forms.ListView();
            this.colDataPagamento = new System.Windows.Forms.ColumnHeader();
            this.colConta = new System.Windows.Forms.ColumnHeader();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.colValor = new System.Windows.Forms.ColumnHeader();
            this.lblDataPagamento = new System.Windows.Forms.Label();
            this.dtpDataPagamento = new System.Windows.Forms.DateTimePicker();
            this.lblValorPagamento = new System.Windows.Forms.Label();
            this.txtValorPagamento = new System.Windows.Forms.TextBox();
            this.lblContaPagamento = new System.Windows.Forms.Label();
            this.cbContaPagamento = new System.Windows.Forms.ComboBox();
            this.btnPagar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxPedidos.SuspendLayout();
            this.grpbxResumo.SuspendLayout();
            this.grpbxPagamentos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(760, 70);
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
            this.lblHeader.Text = "Comissão";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Location = new System.Drawing.Point(15, 38);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.lblSubtitle.Text = "Período";
            // 
            // grpbxPedidos
            // 
            this.grpbxPedidos.Controls.Add(this.lvPedidos);
            this.grpbxPedidos.Location = new System.Drawing.Point(12, 76);
            this.grpbxPedidos.Name = "grpbxPedidos";
            this.grpbxPedidos.Size = new System.Drawing.Size(736, 200);
            this.grpbxPedidos.TabIndex = 3;
            this.grpbxPedidos.TabStop = false;
            this.grpbxPedidos.Text = "Pedidos do período";
            // 
            // lvPedidos
            // 
            this.lvPedidos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPedido,
            this.colCliente,
            this.colDataPv,
            this.colTotal,
            this.colPorcentagem,
            this.colComissao});
            this.lvPedidos.FullRowSelect = true;
            this.lvPedidos.HideSelection = false;
            this.lvPedidos.MultiSelect = false;
            this.lvPedidos.Location = new System.Drawing.Point(12, 24);
            this.lvPedidos.Name = "lvPedidos";
            this.lvPedidos.Size = new System.Drawing.Size(712, 164);
            this.lvPedidos.TabIndex = 4;
            this.lvPedidos.UseCompatibleStateImageBehavior = false;
            this.lvPedidos.View = System.Windows.Forms.View.Details;
            // 
            // colPedido
            // 
            this.colPedido.Text = "Pedido";
            this.colPedido.Width = 80;
            // 
            // colCliente
            // 
            this.colCliente.Text = "Cliente";
            this.colCliente.Width = 220;
            // 
            // colDataPv
            // 
            this.colDataPv.Text = "Data da venda";
            this.colDataPv.Width = 110;
            // 
            // colTotal
            // 
            this.colTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTotal.Text = "Total";
            this.colTotal.Width = 110;
            // 
            // colPorcentagem
            // 
            this.colPorcentagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPorcentagem.Text = "%";
            this.colPorcentagem.Width = 60;
            // 
            // colComissao
            // 
            this.colComissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colComissao.Text = "Comissão";
            this.colComissao.Width = 100;
            // 
            // grpbxResumo
            // 
            this.grpbxResumo.Controls.Add(this.lblTotalVenda);
            this.grpbxResumo.Controls.Add(this.lblTotalComissao);
            this.grpbxResumo.Controls.Add(this.lblRecebido);
            this.grpbxResumo.Controls.Add(this.lblAReceber);
            this.grpbxResumo.Location = new System.Drawing.Point(12, 282);
            this.grpbxResumo.Name = "grpbxResumo";
            this.grpbxResumo.Size = new System.Drawing.Size(736, 60);
            this.grpbxResumo.TabIndex = 11;
            this.grpbxResumo.TabStop = false;
            this.grpbxResumo.Text = "Resumo";
            // 
            // lblTotalVenda
            // 
            this.lblTotalVenda.Location = new System.Drawing.Point(14, 26);
            this.lblTotalVenda.Name = "lblTotalVenda";
            this.lblTotalVenda.TabIndex = 12;
            this.lblTotalVenda.AutoSize = true;
            this.lblTotalVenda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalVenda.Text = "Vendido:";
            // 
            // lblTotalComissao
            // 
            this.lblTotalComissao.Location = new System.Drawing.Point(200, 26);
            this.lblTotalComissao.Name = "lblTotalComissao";
            this.lblTotalComissao.TabIndex = 13;
            this.lblTotalComissao.AutoSize = true;
            this.lblTotalComissao.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalComissao.Text = "Comissão:";
            // 
            // lblRecebido
            // 
            this.lblRecebido.Location = new System.Drawing.Point(380, 26);
            this.lblRecebido.Name = "lblRecebido";
            this.lblRecebido.TabIndex = 14;
            this.lblRecebido.AutoSize = true;
            this.lblRecebido.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRecebido.Text = "Recebido:";
            // 
            // lblAReceber
            // 
            this.lblAReceber.Location = new System.Drawing.Point(560, 26);
            this.lblAReceber.Name = "lblAReceber";
            this.lblAReceber.TabIndex = 15;
            this.lblAReceber.AutoSize = true;
            this.lblAReceber.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAReceber.Text = "A receber:";
            // 
            // grpbxPagamentos
            // 
            this.grpbxPagamentos.Controls.Add(this.lvPagamentos);
            this.grpbxPagamentos.Controls.Add(this.lblDataPagamento);
            this.grpbxPagamentos.Controls.Add(this.dtpDataPagamento);
            this.grpbxPagamentos.Controls.Add(this.lblValorPagamento);
            this.grpbxPagamentos.Controls.Add(this.txtValorPagamento);
            this.grpbxPagamentos.Controls.Add(this.lblContaPagamento);
            this.grpbxPagamentos.Controls.Add(this.cbContaPagamento);
            this.grpbxPagamentos.Controls.Add(this.btnPagar);
            this.grpbxPagamentos.Location = new System.Drawing.Point(12, 348);
            this.grpbxPagamentos.Name = "grpbxPagamentos";
            this.grpbxPagamentos.Size = new System.Drawing.Size(736, 190);
            this.grpbxPagamentos.TabIndex = 16;
            this.grpbxPagamentos.TabStop = false;
            this.grpbxPagamentos.Text = "Pagamentos";
            // 
            // lvPagamentos
            // 
            this.lvPagamentos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDataPagamento,
            this.colConta,
            this.colDescricao,
            this.colValor});
            this.lvPagamentos.FullRowSelect = true;
            this.lvPagamentos.HideSelection = false;
            this.lvPagamentos.MultiSelect = false;
            this.lvPagamentos.Location = new System.Drawing.Point(12, 24);
            this.lvPagamentos.Name = "lvPagamentos";
            this.lvPagamentos.Size = new System.Drawing.Size(470, 154);
            this.lvPagamentos.TabIndex = 17;
            this.lvPagamentos.UseCompatibleStateImageBehavior = false;
            this.lvPagamentos.View = System.Windows.Forms.View.Details;
            // 
            // colDataPagamento
            // 
            this.colDataPagamento.Text = "Data";
            this.colDataPagamento.Width = 85;
            // 
            // colConta
            // 
            this.colConta.Text = "Conta";
            this.colConta.Width = 110;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição";
            this.colDescricao.Width = 160;
            // 
            // colValor
            // 
            this.colValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colValor.Text = "Valor";
            this.colValor.Width = 90;
            // 
            // lblDataPagamento
            // 
            this.lblDataPagamento.Location = new System.Drawing.Point(496, 24);
            this.lblDataPagamento.Name = "lblDataPagamento";
            this.lblDataPagamento.TabIndex = 22;
            this.lblDataPagamento.AutoSize = true;
            this.lblDataPagamento.Text = "Data";
            // 
            // dtpDataPagamento
            // 
            this.dtpDataPagamento.Location = new System.Drawing.Point(499, 44);
            this.dtpDataPagamento.Name = "dtpDataPagamento";
            this.dtpDataPagamento.Size = new System.Drawing.Size(110, 25);
            this.dtpDataPagamento.TabIndex = 23;
            this.dtpDataPagamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblValorPagamento
            // 
            this.lblValorPagamento.Location = new System.Drawing.Point(618, 24);
            this.lblValorPagamento.Name = "lblValorPagamento";
            this.lblValorPagamento.TabIndex = 24;
            this.lblValorPagamento.AutoSize = true;
            this.lblValorPagamento.Text = "Valor";
            // 
            // txtValorPagamento
            // 
            this.txtValorPagamento.Location = new System.Drawing.Point(621, 44);
            this.txtValorPagamento.Name = "txtValorPagamento";
            this.txtValorPagamento.Size = new System.Drawing.Size(103, 25);
            this.txtValorPagamento.TabIndex = 25;
            // 
            // lblContaPagamento
            // 
            this.lblContaPagamento.Location = new System.Drawing.Point(496, 76);
            this.lblContaPagamento.Name = "lblContaPagamento";
            this.lblContaPagamento.TabIndex = 26;
            this.lblContaPagamento.AutoSize = true;
            this.lblContaPagamento.Text = "Conta";
            // 
            // cbContaPagamento
            // 
            this.cbContaPagamento.Location = new System.Drawing.Point(499, 96);
            this.cbContaPagamento.Name = "cbContaPagamento";
            this.cbContaPagamento.Size = new System.Drawing.Size(225, 25);
            this.cbContaPagamento.TabIndex = 27;
            this.cbContaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnPagar
            // 
            this.btnPagar.Location = new System.Drawing.Point(499, 136);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(225, 38);
            this.btnPagar.TabIndex = 28;
            this.btnPagar.Text = "Pagar comissão";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnFechar.Location = new System.Drawing.Point(627, 550);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(121, 38);
            this.btnFechar.TabIndex = 29;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmComissaoDetalhea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalhes da Comissão";
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.grpbxPedidos);
            this.Controls.Add(this.grpbxResumo);
            this.Controls.Add(this.grpbxPagamentos);
            this.Controls.Add(this.btnFechar);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmComissaoDetalhea";
            this.Load += new System.EventHandler(this.frmComissaoDetalhea_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmComissaoDetalhea_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxPedidos.ResumeLayout(false);
            this.grpbxPedidos.PerformLayout();
            this.grpbxResumo.ResumeLayout(false);
            this.grpbxResumo.PerformLayout();
            this.grpbxPagamentos.ResumeLayout(false);
            this.grpbxPagamentos.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.GroupBox grpbxPedidos;
        private System.Windows.Forms.ListView lvPedidos;
        private System.Windows.Forms.ColumnHeader colPedido;
        private System.Windows.Forms.ColumnHeader colCliente;
        private System.Windows.Forms.ColumnHeader colDataPv;
        private System.Windows.Forms.ColumnHeader colTotal;
        private System.Windows.Forms.ColumnHeader colPorcentagem;
        private System.Windows.Forms.ColumnHeader colComissao;
        private System.Windows.Forms.GroupBox grpbxResumo;
        private System.Windows.Forms.Label lblTotalVenda;
        private System.Windows.Forms.Label lblTotalComissao;
        private System.Windows.Forms.Label lblRecebido;
        private System.Windows.Forms.Label lblAReceber;
        private System.Windows.Forms.GroupBox grpbxPagamentos;
        private System.Windows.Forms.ListView lvPagamentos;
        private System.Windows.Forms.ColumnHeader colDataPagamento;
        private System.Windows.Forms.ColumnHeader colConta;
        private System.Windows.Forms.ColumnHeader colDescricao;
        private System.Windows.Forms.ColumnHeader colValor;
        private System.Windows.Forms.Label lblDataPagamento;
        private System.Windows.Forms.DateTimePicker dtpDataPagamento;
        private System.Windows.Forms.Label lblValorPagamento;
        private System.Windows.Forms.TextBox txtValorPagamento;
        private System.Windows.Forms.Label lblContaPagamento;
        private System.Windows.Forms.ComboBox cbContaPagamento;
        private System.Windows.Forms.Button btnPagar;
        private System.Windows.Forms.Button btnFechar;
    }
}
