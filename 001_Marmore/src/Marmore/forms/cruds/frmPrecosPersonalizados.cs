/*
 * A dialog for editing one company's custom plan prices. On Load it fetches the prices through
 * PlanoDao.PrecosDaEmpresa and fills the grid with one row per price, keeping each
 * PrecoPlanoEmpresa in the row's Tag. The custom-price cell is checked by lerValor as the user
 * leaves it. OK commits the edit, then walks the rows, removing cleared overrides and saving
 * changed ones. On the first failed call it reloads the grid and stops. Escape reaches the form
 * through KeyPreview and acts as Cancel.
 */
using Marmoraria.dao;
using Marmore.helpers;
using Marmore.daos;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
	public class frmPrecosPersonalizados : Form
	{
        private readonly Empresa empresa;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private Label lblSubtitle;
        private Label lblHeader;
        private PictureBox pictureBox1;
        private GroupBox grpbxPlanos;
        private Label lblAjuda;
        private DataGridView dgvPrecos;
        private DataGridViewTextBoxColumn colPlano;
        private DataGridViewTextBoxColumn colPadrao;
        private DataGridViewTextBoxColumn colPersonalizado;
        private DataGridViewTextBoxColumn colObservacao;
        private PictureBox btnOK;
        private PictureBox btnCancelar;
        /// <summary>
        /// Replaced by every call to carregar. Row Tags point to these objects, so btnOK_Click
        /// compares the edited cells with the values as loaded.
        /// </summary>
        private List<PrecoPlanoEmpresa> precos = new List<PrecoPlanoEmpresa>();
        /// <summary>
        /// The same culture formats and parses, so "89,90" written by N2 reads back as 89.90.
        /// </summary>
        private static readonly System.Globalization.CultureInfo ptBR = new System.Globalization.CultureInfo("pt-BR");

        public frmPrecosPersonalizados(Empresa empresa)
        {
            this.InitializeComponent();
			this.empresa = empresa;
        }

        private void frmPrecosPersonalizados_Load(object sender, EventArgs e)
		{
            this.lblSubtitle.Text = "#" + empresa.id + " - " + empresa.s_nome;
            this.carregar();
		}

		private void carregar()
		{
            var resposta = PlanoDao.PrecosDaEmpresa(empresa.id);
            if (!resposta.Success)
            {
                Utils.showError(resposta.ErrorList?.FirstOrDefault() ?? "Não foi possível carregar os preços.");
                return;
            }
            // The cast only works if data is a List<PrecoPlanoEmpresa> or null; null becomes an
            // empty list.
            precos = (List<PrecoPlanoEmpresa>)resposta.data ?? new List<PrecoPlanoEmpresa>();

            // Clearing first keeps a reload after a failed save from duplicating rows.
            this.dgvPrecos.Rows.Clear();
            foreach (var preco in precos)
            {
                // Values follow the column order: plan, default, custom, observation. The default
                // price is shown as currency, while the custom price uses N2 with no symbol so it
                // can be edited and parsed again.
                int indice = this.dgvPrecos.Rows.Add(
                    preco.s_periodicidade_descricao + " - " + preco.s_descricao,
                    preco.n_valor_padrao.ToString("C", ptBR),
                    preco.n_valor_personalizado?.ToString("N2", ptBR) ?? "",
                    preco.s_observacao ?? ""
                );
                this.dgvPrecos.Rows[indice].Tag = preco;
                if (preco.n_valor_personalizado.HasValue)
                {
                    // A light green background marks plans that already have an override.
                    this.dgvPrecos.Rows[indice].DefaultCellStyle.BackColor = Color.FromArgb(232, 248, 240);
                }
            }
            if (precos.Count == 0)
            {
                Utils.showWarning("Nenhum plano à venda cadastrado.");
            }
		}

        /// <summary>
        /// Returns true with a null value for a blank cell, and true with the number for a positive
        /// amount. Returns false for zero, negative or unparsable text. For example, " R$ 1.234,50
        /// " becomes "1.234,50" and then 1234.50, while "0" and "abc" fail.
        /// </summary>
        private static bool lerValor(object celula, out decimal? valor)
        {
            valor = null;
            string texto = Convert.ToString(celula)?.Trim().Replace("R$", "").Trim();
            if (string.IsNullOrEmpty(texto))
            {
                return true; // vazio = usar o preço padrão
            }
            if (decimal.TryParse(texto, System.Globalization.NumberStyles.Number, ptBR, out decimal v) && v > 0)
            {
                valor = v;
                return true;
            }
            return false;
        }

        private void dgvPrecos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the custom-price column is checked. Setting Cancel keeps focus in the cell
            // until its value is blank or positive.
            if (e.ColumnIndex == colPersonalizado.Index && !lerValor(e.FormattedValue, out decimal? v))
            {
                Utils.showWarning("Informe um valor maior que zero (ex.: 89,90) ou deixe em branco para usar o preço padrão.");
                e.Cancel = true;
            }
        }

        private void frmPrecosPersonalizados_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview lets the form see it before the focused control.
            if (e.KeyChar == 27)
            {
                this.btnCancelar_Click(this.btnCancelar, new System.EventArgs());
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit runs CellValidating on the cell being edited. An invalid value makes it
            // return false, so nothing is sent.
            if (!this.dgvPrecos.EndEdit())
            {
                return;
            }
            int salvos = 0;
            foreach (DataGridViewRow row in this.dgvPrecos.Rows)
            {
                var preco = (PrecoPlanoEmpresa)row.Tag;
                // The result is ignored here; a false result would leave novoValor null, the same
                // as a blank cell.
                lerValor(row.Cells[colPersonalizado.Index].Value, out decimal? novoValor);
                string observacao = Convert.ToString(row.Cells[colObservacao.Index].Value)?.Trim() ?? "";

                ApiResponse resposta = null;
                // A blank cell on a row that had an override removes it. A value that differs in
                // amount or observation is saved, for example 89,90 changed to 79,90 calls
                // SalvarPreco with 79.90. A blank cell with no override, or an unchanged row,
                // makes no call.
                if (!novoValor.HasValue && preco.n_valor_personalizado.HasValue)
                {
                    resposta = PlanoDao.RemoverPreco(empresa.id, preco.id_plano);
                }
                else if (novoValor.HasValue && (novoValor != preco.n_valor_personalizado || observacao != (preco.s_observacao ?? "")))
                {
                    resposta = PlanoDao.SalvarPreco(empresa.id, preco.id_plano, novoValor.Value, observacao);
                }

                if (resposta != null)
                {
                    if (!resposta.Success)
                    {
                        // Rows saved before the failure stay saved. The reload shows the server's
                        // state, and the dialog stays open.
                        Utils.showError("Plano " + preco.s_periodicidade_descricao + ": " + (resposta.ErrorList?.FirstOrDefault() ?? "não foi possível salvar."));
                        carregar();
                        return;
                    }
                    salvos++;
                }
            }
            if (salvos > 0)
            {
                Utils.showInformation("Preços salvos.");
            }
            // The dialog closes with OK even when no call was made.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. This is also where CellValidating, both button clicks, Load and
        /// KeyPress are connected to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrecosPersonalizados));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpbxPlanos = new System.Windows.Forms.GroupBox();
            this.lblAjuda = new System.Windows.Forms.Label();
            this.dgvPrecos = new System.Windows.Forms.DataGridView();
            this.colPlano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPadrao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPersonalizado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.PictureBox();
            this.btnCancelar = new System.Windows.Forms.PictureBox();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpbxPlanos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrecos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeader);
            this.pnlHeader.Controls.Add(this.pictureBox1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(778, 86);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.Location = new System.Drawing.Point(89, 33);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(66, 20);
            this.lblSubtitle.TabIndex = 2;
            this.lblSubtitle.Text = "Empresa";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(89, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(181, 21);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "Preços personalizados";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // grpbxPlanos
            // 
            this.grpbxPlanos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxPlanos.Controls.Add(this.lblAjuda);
            this.grpbxPlanos.Controls.Add(this.dgvPrecos);
            this.grpbxPlanos.Location = new System.Drawing.Point(12, 93);
            this.grpbxPlanos.Name = "grpbxPlanos";
            this.grpbxPlanos.Size = new System.Drawing.Size(754, 300);
            this.grpbxPlanos.TabIndex = 1;
            this.grpbxPlanos.TabStop = false;
            this.grpbxPlanos.Text = "Planos";
            // 
            // lblAjuda
            // 
            this.lblAjuda.ForeColor = System.Drawing.Color.DimGray;
            this.lblAjuda.Location = new System.Drawing.Point(15, 25);
            this.lblAjuda.Name = "lblAjuda";
            this.lblAjuda.Size = new System.Drawing.Size(724, 36);
            this.lblAjuda.TabIndex = 0;
            this.lblAjuda.Text = "O preço personalizado substitui o preço padrão do plano apenas para esta marmoraria na tela de renovação. Deixe em branco para usar o preço padrão.";
            // 
            // dgvPrecos
            // 
            this.dgvPrecos.AllowUserToAddRows = false;
            this.dgvPrecos.AllowUserToDeleteRows = false;
            this.dgvPrecos.AllowUserToResizeRows = false;
            this.dgvPrecos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPrecos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrecos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPlano,
            this.colPadrao,
            this.colPersonalizado,
            this.colObservacao});
            this.dgvPrecos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPrecos.Location = new System.Drawing.Point(18, 66);
            this.dgvPrecos.MultiSelect = false;
            this.dgvPrecos.Name = "dgvPrecos";
            this.dgvPrecos.RowHeadersVisible = false;
            this.dgvPrecos.RowTemplate.Height = 28;
            this.dgvPrecos.Size = new System.Drawing.Size(718, 218);
            this.dgvPrecos.TabIndex = 1;
            this.dgvPrecos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvPrecos_CellValidating);
            // 
            // colPlano
            // 
            this.colPlano.HeaderText = "Plano";
            this.colPlano.Name = "colPlano";
            this.colPlano.ReadOnly = true;
            this.colPlano.Width = 240;
            // 
            // colPadrao
            // 
            this.colPadrao.HeaderText = "Preço padrão";
            this.colPadrao.Name = "colPadrao";
            this.colPadrao.ReadOnly = true;
            this.colPadrao.Width = 110;
            // 
            // colPersonalizado
            // 
            this.colPersonalizado.HeaderText = "Preço personalizado";
            this.colPersonalizado.Name = "colPersonalizado";
            this.colPersonalizado.Width = 140;
            // 
            // colObservacao
            // 
            this.colObservacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colObservacao.HeaderText = "Observação";
            this.colObservacao.MaxInputLength = 200;
            this.colObservacao.Name = "colObservacao";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(518, 405);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(121, 38);
            this.btnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnOK.TabIndex = 25;
            this.btnOK.TabStop = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(645, 405);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(121, 38);
            this.btnCancelar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnCancelar.TabIndex = 24;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmPrecosPersonalizados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 453);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.grpbxPlanos);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrecosPersonalizados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preços personalizados";
            this.Load += new System.EventHandler(this.frmPrecosPersonalizados_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPrecosPersonalizados_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpbxPlanos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrecos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
