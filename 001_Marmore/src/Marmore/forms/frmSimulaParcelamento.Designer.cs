namespace Marmore.forms
{
    partial class frmSimulaParcelamento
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
            this.grpbxCondicoes = new System.Windows.Forms.GroupBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.lblTotalComDesconto = new System.Windows.Forms.Label();
            this.txtTotalComDesconto = new System.Windows.Forms.TextBox();
            this.lblEntrada = new System.Windows.Forms.Label();
            this.txtEntrada = new System.Windows.Forms.TextBox();
            this.lblParcelas = new System.Windows.Forms.Label();
            this.nudParcelas = new System.Windows.Forms.NumericUpDown();
            this.lblPrimeiroVencimento = new System.Windows.Forms.Label();
            this.dtpPrimeiroVencimento = new System.Windows.Forms.DateTimePicker();
            this.lblFormaPagamento = new System.Windows.Forms.Label();
            this.cmbFormaPagamento = new System.Windows.Forms.ComboBox();
            this.btnSimular = new System.Windows.Forms.Button();
            this.lvParcelas = new System.Windows.Forms.ListView();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.colForma = new System.Windows.Forms.ColumnHeader();
            this.colVencimento = new System.Windows.Forms.ColumnHeader();
            this.colValor = new System.Windows.Forms.ColumnHeader();
            this.colPago = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.grpbxCondicoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudParcelas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(660, 64);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Gerar parcelamento";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Location = new System.Drawing.Point(16, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.Text = "";
            // 
            // grpbxCondicoes
            // 
            this.grpbxCondicoes.Controls.Add(this.lblTotal);
            this.grpbxCondicoes.Controls.Add(this.txtTotal);
            this.grpbxCondicoes.Controls.Add(this.lblDesconto);
            this.grpbxCondicoes.Controls.Add(this.txtDesconto);
            this.grpbxCondicoes.Controls.Add(this.lblTotalComDesconto);
            this.grpbxCondicoes.Controls.Add(this.txtTotalComDesconto);
            this.grpbxCondicoes.Controls.Add(this.lblEntrada);
            this.grpbxCondicoes.Controls.Add(this.txtEntrada);
            this.grpbxCondicoes.Controls.Add(this.lblParcelas);
            this.grpbxCondicoes.Controls.Add(this.nudParcelas);
            this.grpbxCondicoes.Controls.Add(this.lblPrimeiroVencimento);
            this.grpbxCondicoes.Controls.Add(this.dtpPrimeiroVencimento);
            this.grpbxCondicoes.Controls.Add(this.lblFormaPagamento);
            this.grpbxCondicoes.Controls.Add(this.cmbFormaPagamento);
            this.grpbxCondicoes.Controls.Add(this.btnSimular);
            this.grpbxCondicoes.Location = new System.Drawing.Point(12, 74);
            this.grpbxCondicoes.Name = "grpbxCondicoes";
            this.grpbxCondicoes.Size = new System.Drawing.Size(636, 150);
            this.grpbxCondicoes.TabIndex = 3;
            this.grpbxCondicoes.Text = "Condições";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(16, 28);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "Total do pedido";
            // 
            // txtTotal
            // 
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Location = new System.Drawing.Point(16, 48);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(180, 25);
            this.txtTotal.TabIndex = 5;
            // 
            // lblDesconto
            // 
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Location = new System.Drawing.Point(224, 28);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.TabIndex = 6;
            this.lblDesconto.Text = "Desconto (R$)";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Location = new System.Drawing.Point(224, 48);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(180, 25);
            this.txtDesconto.TabIndex = 7;
            this.txtDesconto.TextChanged += new System.EventHandler(this.txtDesconto_TextChanged);
            // 
            // lblTotalComDesconto
            // 
            this.lblTotalComDesconto.AutoSize = true;
            this.lblTotalComDesconto.Location = new System.Drawing.Point(432, 28);
            this.lblTotalComDesconto.Name = "lblTotalComDesconto";
            this.lblTotalComDesconto.TabIndex = 8;
            this.lblTotalComDesconto.Text = "Total com desconto";
            // 
            // txtTotalComDesconto
            // 
            this.txtTotalComDesconto.ReadOnly = true;
            this.txtTotalComDesconto.Location = new System.Drawing.Point(432, 48);
            this.txtTotalComDesconto.Name = "txtTotalComDesconto";
            this.txtTotalComDesconto.Size = new System.Drawing.Size(180, 25);
            this.txtTotalComDesconto.TabIndex = 9;
            // 
            // lblEntrada
            // 
            this.lblEntrada.AutoSize = true;
            this.lblEntrada.Location = new System.Drawing.Point(16, 84);
            this.lblEntrada.Name = "lblEntrada";
            this.lblEntrada.TabIndex = 10;
            this.lblEntrada.Text = "Entrada (R$)";
            // 
            // txtEntrada
            // 
            this.txtEntrada.Location = new System.Drawing.Point(16, 104);
            this.txtEntrada.Name = "txtEntrada";
            this.txtEntrada.Size = new System.Drawing.Size(110, 25);
            this.txtEntrada.TabIndex = 11;
            // 
            // lblParcelas
            // 
            this.lblParcelas.AutoSize = true;
            this.lblParcelas.Location = new System.Drawing.Point(140, 84);
            this.lblParcelas.Name = "lblParcelas";
            this.lblParcelas.TabIndex = 12;
            this.lblParcelas.Text = "Parcelas";
            // 
            // nudParcelas
            // 
            this.nudParcelas.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.nudParcelas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudParcelas.Location = new System.Drawing.Point(140, 104);
            this.nudParcelas.Name = "nudParcelas";
            this.nudParcelas.Size = new System.Drawing.Size(70, 25);
            this.nudParcelas.TabIndex = 13;
            // 
            // lblPrimeiroVencimento
            // 
            this.lblPrimeiroVencimento.AutoSize = true;
            this.lblPrimeiroVencimento.Location = new System.Drawing.Point(224, 84);
            this.lblPrimeiroVencimento.Name = "lblPrimeiroVencimento";
            this.lblPrimeiroVencimento.TabIndex = 14;
            this.lblPrimeiroVencimento.Text = "1º vencimento";
            // 
            // dtpPrimeiroVencimento
            // 
            this.dtpPrimeiroVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPrimeiroVencimento.CustomFormat = "dd/MM/yyyy";
            this.dtpPrimeiroVencimento.Location = new System.Drawing.Point(224, 104);
            this.dtpPrimeiroVencimento.Name = "dtpPrimeiroVencimento";
            this.dtpPrimeiroVencimento.Size = new System.Drawing.Size(130, 25);
            this.dtpPrimeiroVencimento.TabIndex = 15;
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.AutoSize = true;
            this.lblFormaPagamento.Location = new System.Drawing.Point(368, 84);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.TabIndex = 16;
            this.lblFormaPagamento.Text = "Forma de pagamento";
            // 
            // cmbFormaPagamento
            // 
            this.cmbFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPagamento.Location = new System.Drawing.Point(368, 104);
            this.cmbFormaPagamento.Name = "cmbFormaPagamento";
            this.cmbFormaPagamento.Size = new System.Drawing.Size(160, 25);
            this.cmbFormaPagamento.TabIndex = 17;
            // 
            // btnSimular
            // 
            this.btnSimular.Location = new System.Drawing.Point(536, 102);
            this.btnSimular.Name = "btnSimular";
            this.btnSimular.Size = new System.Drawing.Size(84, 29);
            this.btnSimular.TabIndex = 18;
            this.btnSimular.Text = "Simular";
            this.btnSimular.UseVisualStyleBackColor = true;
            this.btnSimular.Click += new System.EventHandler(this.btnSimular_Click);
            // 
            // lvParcelas
            // 
            this.lvParcelas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDescricao,
            this.colForma,
            this.colVencimento,
            this.colValor,
            this.colPago});
            this.lvParcelas.FullRowSelect = true;
            this.lvParcelas.HideSelection = false;
            this.lvParcelas.View = System.Windows.Forms.View.Details;
            this.lvParcelas.Location = new System.Drawing.Point(12, 234);
            this.lvParcelas.Name = "lvParcelas";
            this.lvParcelas.Size = new System.Drawing.Size(636, 200);
            this.lvParcelas.TabIndex = 19;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição";
            this.colDescricao.Width = 190;
            // 
            // colForma
            // 
            this.colForma.Text = "Forma de Pagamento";
            this.colForma.Width = 160;
            // 
            // colVencimento
            // 
            this.colVencimento.Text = "Vencimento";
            this.colVencimento.Width = 110;
            // 
            // colValor
            // 
            this.colValor.Text = "Valor";
            this.colValor.Width = 100;
            this.colValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colPago
            // 
            this.colPago.Text = "Pago";
            this.colPago.Width = 60;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(436, 446);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(548, 446);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 32);
            this.btnCancelar.TabIndex = 26;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmSimulaParcelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(660, 490);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvParcelas);
            this.Controls.Add(this.grpbxCondicoes);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSimulaParcelamento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parcelamento";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSimulaParcelamento_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.nudParcelas)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.grpbxCondicoes.ResumeLayout(false);
            this.grpbxCondicoes.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.GroupBox grpbxCondicoes;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label lblTotalComDesconto;
        private System.Windows.Forms.TextBox txtTotalComDesconto;
        private System.Windows.Forms.Label lblEntrada;
        private System.Windows.Forms.TextBox txtEntrada;
        private System.Windows.Forms.Label lblParcelas;
        private System.Windows.Forms.NumericUpDown nudParcelas;
        private System.Windows.Forms.Label lblPrimeiroVencimento;
        private System.Windows.Forms.DateTimePicker dtpPrimeiroVencimento;
        private System.Windows.Forms.Label lblFormaPagamento;
        private System.Windows.Forms.ComboBox cmbFormaPagamento;
        private System.Windows.Forms.Button btnSimular;
        private System.Windows.Forms.ListView lvParcelas;
        private System.Windows.Forms.ColumnHeader colDescricao;
        private System.Windows.Forms.ColumnHeader colForma;
        private System.Windows.Forms.ColumnHeader colVencimento;
        private System.Windows.Forms.ColumnHeader colValor;
        private System.Windows.Forms.ColumnHeader colPago;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
