using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace Marmore.forms
{
	partial class frmRenovacaoLicenca
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblSubtitle;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel pnlSituacao;
		private System.Windows.Forms.PictureBox picSituacao;
		private System.Windows.Forms.Label lblSituacaoTitulo;
		private System.Windows.Forms.Label lblSituacao;
		private System.Windows.Forms.GroupBox pnlPlanos;
		private System.Windows.Forms.FlowLayoutPanel flpPlanos;
		private System.Windows.Forms.GroupBox pnlPix;
		private System.Windows.Forms.Label lblPlanoEscolhido;
		private System.Windows.Forms.Button btnRegerar;
		private System.Windows.Forms.PictureBox picQrCode;
		private System.Windows.Forms.Label lblCopiaCola;
		private System.Windows.Forms.TextBox txtCopiaCola;
		private Guna2Button btnCopiar;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.LinkLabel lnkInstrucoes;
		private Guna2Button btnVoltar;
		private Guna2Button btnGerarPix;
		private System.Windows.Forms.PictureBox btnFechar;
		private System.Windows.Forms.Timer tmrStatus;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenovacaoLicenca));
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblSubtitle = new System.Windows.Forms.Label();
			this.lblHeader = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pnlSituacao = new System.Windows.Forms.Panel();
			this.picSituacao = new System.Windows.Forms.PictureBox();
			this.lblSituacaoTitulo = new System.Windows.Forms.Label();
			this.lblSituacao = new System.Windows.Forms.Label();
			this.pnlPlanos = new System.Windows.Forms.GroupBox();
			this.flpPlanos = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlPix = new System.Windows.Forms.GroupBox();
			this.lblPlanoEscolhido = new System.Windows.Forms.Label();
			this.btnRegerar = new System.Windows.Forms.Button();
			this.picQrCode = new System.Windows.Forms.PictureBox();
			this.lblCopiaCola = new System.Windows.Forms.Label();
			this.txtCopiaCola = new System.Windows.Forms.TextBox();
			this.btnCopiar = new Guna.UI2.WinForms.Guna2Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lnkInstrucoes = new System.Windows.Forms.LinkLabel();
			this.btnVoltar = new Guna.UI2.WinForms.Guna2Button();
			this.btnGerarPix = new Guna.UI2.WinForms.Guna2Button();
			this.btnFechar = new System.Windows.Forms.PictureBox();
			this.tmrStatus = new System.Windows.Forms.Timer(this.components);
			this.pnlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlSituacao.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSituacao)).BeginInit();
			this.pnlPlanos.SuspendLayout();
			this.pnlPix.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picQrCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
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
			this.pnlHeader.Size = new System.Drawing.Size(520, 86);
			this.pnlHeader.TabIndex = 0;
			// 
			// lblSubtitle
			// 
			this.lblSubtitle.AutoSize = true;
			this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubtitle.Location = new System.Drawing.Point(89, 33);
			this.lblSubtitle.Name = "lblSubtitle";
			this.lblSubtitle.Size = new System.Drawing.Size(243, 20);
			this.lblSubtitle.TabIndex = 2;
			this.lblSubtitle.Text = "Escolha o plano e pague com Pix";
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeader.Location = new System.Drawing.Point(89, 12);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(180, 21);
			this.lblHeader.TabIndex = 1;
			this.lblHeader.Text = "Renovação da licença";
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
			// pnlSituacao
			// 
			this.pnlSituacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
			this.pnlSituacao.Controls.Add(this.picSituacao);
			this.pnlSituacao.Controls.Add(this.lblSituacaoTitulo);
			this.pnlSituacao.Controls.Add(this.lblSituacao);
			this.pnlSituacao.Location = new System.Drawing.Point(12, 94);
			this.pnlSituacao.Name = "pnlSituacao";
			this.pnlSituacao.Size = new System.Drawing.Size(496, 46);
			this.pnlSituacao.TabIndex = 1;
			// 
			// picSituacao
			// 
			this.picSituacao.Location = new System.Drawing.Point(10, 11);
			this.picSituacao.Name = "picSituacao";
			this.picSituacao.Size = new System.Drawing.Size(24, 24);
			this.picSituacao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picSituacao.TabIndex = 0;
			this.picSituacao.TabStop = false;
			// 
			// lblSituacaoTitulo
			// 
			this.lblSituacaoTitulo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSituacaoTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(82)))), ((int)(((byte)(132)))));
			this.lblSituacaoTitulo.Location = new System.Drawing.Point(42, 5);
			this.lblSituacaoTitulo.Name = "lblSituacaoTitulo";
			this.lblSituacaoTitulo.Size = new System.Drawing.Size(446, 18);
			this.lblSituacaoTitulo.TabIndex = 1;
			this.lblSituacaoTitulo.Text = "Situação da licença";
			// 
			// lblSituacao
			// 
			this.lblSituacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblSituacao.Location = new System.Drawing.Point(42, 23);
			this.lblSituacao.Name = "lblSituacao";
			this.lblSituacao.Size = new System.Drawing.Size(446, 18);
			this.lblSituacao.TabIndex = 2;
			this.lblSituacao.Text = "Detalhe";
			// 
			// pnlPlanos
			// 
			this.pnlPlanos.Controls.Add(this.flpPlanos);
			this.pnlPlanos.Controls.Add(this.btnGerarPix);
			this.pnlPlanos.Location = new System.Drawing.Point(12, 146);
			this.pnlPlanos.Name = "pnlPlanos";
			this.pnlPlanos.Size = new System.Drawing.Size(496, 422);
			this.pnlPlanos.TabIndex = 2;
			this.pnlPlanos.TabStop = false;
			this.pnlPlanos.Text = "Escolha o plano";
			// 
			// flpPlanos
			// 
			this.flpPlanos.AutoScroll = true;
			this.flpPlanos.BackColor = System.Drawing.Color.White;
			this.flpPlanos.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flpPlanos.Location = new System.Drawing.Point(12, 26);
			this.flpPlanos.Name = "flpPlanos";
			this.flpPlanos.Padding = new System.Windows.Forms.Padding(8);
			this.flpPlanos.Size = new System.Drawing.Size(472, 336);
			this.flpPlanos.TabIndex = 0;
			this.flpPlanos.WrapContents = false;
			// 
			// pnlPix
			// 
			this.pnlPix.Controls.Add(this.lblPlanoEscolhido);
			this.pnlPix.Controls.Add(this.btnRegerar);
			this.pnlPix.Controls.Add(this.picQrCode);
			this.pnlPix.Controls.Add(this.lblCopiaCola);
			this.pnlPix.Controls.Add(this.txtCopiaCola);
			this.pnlPix.Controls.Add(this.btnCopiar);
			this.pnlPix.Controls.Add(this.lblStatus);
			this.pnlPix.Controls.Add(this.lnkInstrucoes);
			this.pnlPix.Location = new System.Drawing.Point(12, 146);
			this.pnlPix.Name = "pnlPix";
			this.pnlPix.Size = new System.Drawing.Size(496, 422);
			this.pnlPix.TabIndex = 3;
			this.pnlPix.TabStop = false;
			this.pnlPix.Text = "Pague com Pix";
			this.pnlPix.Visible = false;
			// 
			// lblPlanoEscolhido
			// 
			this.lblPlanoEscolhido.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPlanoEscolhido.Location = new System.Drawing.Point(8, 24);
			this.lblPlanoEscolhido.Name = "lblPlanoEscolhido";
			this.lblPlanoEscolhido.Size = new System.Drawing.Size(480, 22);
			this.lblPlanoEscolhido.TabIndex = 0;
			this.lblPlanoEscolhido.Text = "Plano";
			this.lblPlanoEscolhido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnRegerar
			// 
			this.btnRegerar.BackColor = System.Drawing.Color.White;
			this.btnRegerar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRegerar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(186)))), ((int)(((byte)(124)))));
			this.btnRegerar.FlatAppearance.BorderSize = 2;
			this.btnRegerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRegerar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRegerar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(186)))), ((int)(((byte)(124)))));
			this.btnRegerar.Location = new System.Drawing.Point(178, 112);
			this.btnRegerar.Name = "btnRegerar";
			this.btnRegerar.Size = new System.Drawing.Size(140, 90);
			this.btnRegerar.TabIndex = 8;
			this.btnRegerar.Text = "Gerar novo Pix";
			this.btnRegerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnRegerar.UseVisualStyleBackColor = false;
			this.btnRegerar.Visible = false;
			this.btnRegerar.Click += new System.EventHandler(this.btnRegerar_Click);
			// 
			// picQrCode
			// 
			this.picQrCode.BackColor = System.Drawing.Color.White;
			this.picQrCode.Location = new System.Drawing.Point(143, 52);
			this.picQrCode.Name = "picQrCode";
			this.picQrCode.Size = new System.Drawing.Size(210, 210);
			this.picQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picQrCode.TabIndex = 1;
			this.picQrCode.TabStop = false;
			// 
			// lblCopiaCola
			// 
			this.lblCopiaCola.AutoSize = true;
			this.lblCopiaCola.Location = new System.Drawing.Point(12, 268);
			this.lblCopiaCola.Name = "lblCopiaCola";
			this.lblCopiaCola.Size = new System.Drawing.Size(165, 17);
			this.lblCopiaCola.TabIndex = 2;
			this.lblCopiaCola.Text = "Ou use o Pix copia e cola:";
			// 
			// txtCopiaCola
			// 
			this.txtCopiaCola.Location = new System.Drawing.Point(12, 288);
			this.txtCopiaCola.Multiline = true;
			this.txtCopiaCola.Name = "txtCopiaCola";
			this.txtCopiaCola.ReadOnly = true;
			this.txtCopiaCola.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCopiaCola.Size = new System.Drawing.Size(472, 48);
			this.txtCopiaCola.TabIndex = 3;
			// 
			// btnCopiar
			// 
			this.btnCopiar.BorderRadius = 6;
			this.btnCopiar.CheckedState.Parent = this.btnCopiar;
			this.btnCopiar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCopiar.CustomImages.Parent = this.btnCopiar;
			this.btnCopiar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
			this.btnCopiar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnCopiar.ForeColor = System.Drawing.Color.White;
			this.btnCopiar.HoverState.Parent = this.btnCopiar;
			this.btnCopiar.Location = new System.Drawing.Point(12, 342);
			this.btnCopiar.Name = "btnCopiar";
			this.btnCopiar.ShadowDecoration.Parent = this.btnCopiar;
			this.btnCopiar.Size = new System.Drawing.Size(472, 34);
			this.btnCopiar.TabIndex = 4;
			this.btnCopiar.Text = "Copiar código Pix";
			this.btnCopiar.Click += new System.EventHandler(this.btnCopiar_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Location = new System.Drawing.Point(8, 382);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(480, 20);
			this.lblStatus.TabIndex = 5;
			this.lblStatus.Text = "Aguardando pagamento...";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lnkInstrucoes
			// 
			this.lnkInstrucoes.Location = new System.Drawing.Point(8, 400);
			this.lnkInstrucoes.Name = "lnkInstrucoes";
			this.lnkInstrucoes.Size = new System.Drawing.Size(480, 18);
			this.lnkInstrucoes.TabIndex = 7;
			this.lnkInstrucoes.TabStop = true;
			this.lnkInstrucoes.Text = "Abrir instruções do Pix no navegador";
			this.lnkInstrucoes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lnkInstrucoes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInstrucoes_LinkClicked);
			// 
			// btnVoltar
			// 
			this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnVoltar.BorderRadius = 6;
			this.btnVoltar.CheckedState.Parent = this.btnVoltar;
			this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnVoltar.CustomImages.Parent = this.btnVoltar;
			this.btnVoltar.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
			this.btnVoltar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnVoltar.ForeColor = System.Drawing.Color.White;
			this.btnVoltar.HoverState.Parent = this.btnVoltar;
			this.btnVoltar.Location = new System.Drawing.Point(12, 576);
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.ShadowDecoration.Parent = this.btnVoltar;
			this.btnVoltar.Size = new System.Drawing.Size(180, 37);
			this.btnVoltar.TabIndex = 5;
			this.btnVoltar.Text = "Escolher outro plano";
			this.btnVoltar.Visible = false;
			this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
			// 
			// btnGerarPix
			// 
			this.btnGerarPix.BorderRadius = 6;
			this.btnGerarPix.CheckedState.Parent = this.btnGerarPix;
			this.btnGerarPix.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGerarPix.CustomImages.Parent = this.btnGerarPix;
			this.btnGerarPix.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(186)))), ((int)(((byte)(124)))));
			this.btnGerarPix.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.btnGerarPix.ForeColor = System.Drawing.Color.White;
			this.btnGerarPix.HoverState.Parent = this.btnGerarPix;
			this.btnGerarPix.Image = global::Marmore.Properties.Resources.pix_branco;
			this.btnGerarPix.ImageOffset = new System.Drawing.Point(-4, 0);
			this.btnGerarPix.ImageSize = new System.Drawing.Size(22, 22);
			this.btnGerarPix.Location = new System.Drawing.Point(12, 368);
			this.btnGerarPix.Name = "btnGerarPix";
			this.btnGerarPix.ShadowDecoration.Parent = this.btnGerarPix;
			this.btnGerarPix.Size = new System.Drawing.Size(472, 44);
			this.btnGerarPix.TabIndex = 1;
			this.btnGerarPix.Text = "Gerar Pix";
			this.btnGerarPix.Click += new System.EventHandler(this.btnGerarPix_Click);
			// 
			// btnFechar
			// 
			this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
			this.btnFechar.Location = new System.Drawing.Point(387, 576);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new System.Drawing.Size(121, 38);
			this.btnFechar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.btnFechar.TabIndex = 24;
			this.btnFechar.TabStop = false;
			this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
			// 
			// tmrStatus
			// 
			this.tmrStatus.Interval = 4000;
			this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
			// 
			// frmRenovacaoLicenca
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 624);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.pnlSituacao);
			this.Controls.Add(this.pnlPlanos);
			this.Controls.Add(this.pnlPix);
			this.Controls.Add(this.btnVoltar);
			this.Controls.Add(this.btnFechar);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRenovacaoLicenca";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Renovação da licença";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRenovacaoLicenca_FormClosing);
			this.Load += new System.EventHandler(this.frmRenovacaoLicenca_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRenovacaoLicenca_KeyPress);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlSituacao.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSituacao)).EndInit();
			this.pnlPlanos.ResumeLayout(false);
			this.pnlPix.ResumeLayout(false);
			this.pnlPix.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picQrCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
