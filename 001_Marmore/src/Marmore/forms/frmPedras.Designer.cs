namespace Marmore.forms
{
    partial class frmPedras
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
            this.lblAmbiente = new System.Windows.Forms.Label();
            this.txtAmbiente = new System.Windows.Forms.TextBox();
            this.lblPedra = new System.Windows.Forms.Label();
            this.cmbPedra = new System.Windows.Forms.ComboBox();
            this.chkInstalacao = new System.Windows.Forms.CheckBox();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.cmbUnidade = new System.Windows.Forms.ComboBox();
            this.pnlCabecalhoPecas = new System.Windows.Forms.Panel();
            this.lblColQtd = new System.Windows.Forms.Label();
            this.lblColComp = new System.Windows.Forms.Label();
            this.lblColLarg = new System.Windows.Forms.Label();
            this.lblColObs = new System.Windows.Forms.Label();
            this.lblColServico = new System.Windows.Forms.Label();
            this.lblColInf = new System.Windows.Forms.Label();
            this.lblColEsq = new System.Windows.Forms.Label();
            this.lblColDir = new System.Windows.Forms.Label();
            this.lblColSup = new System.Windows.Forms.Label();
            this.lblColAcabamento = new System.Windows.Forms.Label();
            this.lblColValor = new System.Windows.Forms.Label();
            this.pnlPecas = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdicionarPeca = new System.Windows.Forms.Button();
            this.lblTotais = new System.Windows.Forms.Label();
            this.grpbxAnexos = new System.Windows.Forms.GroupBox();
            this.btnAdicionarAnexo = new System.Windows.Forms.Button();
            this.pnlAnexos = new System.Windows.Forms.FlowLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.pnlCabecalhoPecas.SuspendLayout();
            this.grpbxAnexos.SuspendLayout();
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
            this.pnlHeader.Size = new System.Drawing.Size(1070, 64);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Ambiente de pedras";
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.Location = new System.Drawing.Point(14, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.TabIndex = 0;
            this.lblSubtitle.Text = "Novo ambiente";
            // 
            // lblAmbiente
            // 
            this.lblAmbiente.AutoSize = true;
            this.lblAmbiente.Location = new System.Drawing.Point(12, 74);
            this.lblAmbiente.Name = "lblAmbiente";
            this.lblAmbiente.TabIndex = 0;
            this.lblAmbiente.Text = "Ambiente";
            // 
            // txtAmbiente
            // 
            this.txtAmbiente.Location = new System.Drawing.Point(12, 94);
            this.txtAmbiente.MaxLength = 100;
            this.txtAmbiente.Name = "txtAmbiente";
            this.txtAmbiente.Size = new System.Drawing.Size(300, 25);
            this.txtAmbiente.TabIndex = 1;
            this.txtAmbiente.TextChanged += new System.EventHandler(this.txtAmbiente_TextChanged);
            // 
            // lblPedra
            // 
            this.lblPedra.AutoSize = true;
            this.lblPedra.Location = new System.Drawing.Point(330, 74);
            this.lblPedra.Name = "lblPedra";
            this.lblPedra.TabIndex = 0;
            this.lblPedra.Text = "Pedra";
            // 
            // cmbPedra
            // 
            this.cmbPedra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPedra.Location = new System.Drawing.Point(330, 93);
            this.cmbPedra.Name = "cmbPedra";
            this.cmbPedra.Size = new System.Drawing.Size(340, 25);
            this.cmbPedra.TabIndex = 2;
            this.cmbPedra.SelectedIndexChanged += new System.EventHandler(this.cmbPedra_SelectedIndexChanged);
            // 
            // chkInstalacao
            // 
            this.chkInstalacao.AutoSize = true;
            this.chkInstalacao.Location = new System.Drawing.Point(690, 95);
            this.chkInstalacao.Name = "chkInstalacao";
            this.chkInstalacao.TabIndex = 3;
            this.chkInstalacao.Text = "Com instalação";
            this.chkInstalacao.CheckedChanged += new System.EventHandler(this.chkInstalacao_CheckedChanged);
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidade.Location = new System.Drawing.Point(840, 74);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.TabIndex = 0;
            this.lblUnidade.Text = "Unidade das medidas";
            // 
            // cmbUnidade
            // 
            this.cmbUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnidade.Items.AddRange(new object[] {
            "MM",
            "CM",
            "MT"});
            this.cmbUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUnidade.Location = new System.Drawing.Point(840, 93);
            this.cmbUnidade.Name = "cmbUnidade";
            this.cmbUnidade.Size = new System.Drawing.Size(90, 25);
            this.cmbUnidade.TabIndex = 4;
            this.cmbUnidade.SelectedIndexChanged += new System.EventHandler(this.cmbUnidade_SelectedIndexChanged);
            // 
            // pnlCabecalhoPecas
            // 
            this.pnlCabecalhoPecas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.pnlCabecalhoPecas.Controls.Add(this.lblColQtd);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColComp);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColLarg);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColObs);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColServico);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColInf);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColEsq);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColDir);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColSup);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColAcabamento);
            this.pnlCabecalhoPecas.Controls.Add(this.lblColValor);
            this.pnlCabecalhoPecas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCabecalhoPecas.Location = new System.Drawing.Point(12, 130);
            this.pnlCabecalhoPecas.Name = "pnlCabecalhoPecas";
            this.pnlCabecalhoPecas.Size = new System.Drawing.Size(1044, 24);
            this.pnlCabecalhoPecas.TabIndex = 5;
            // 
            // lblColQtd
            // 
            this.lblColQtd.AutoSize = true;
            this.lblColQtd.ForeColor = System.Drawing.Color.White;
            this.lblColQtd.Location = new System.Drawing.Point(12, 3);
            this.lblColQtd.Name = "lblColQtd";
            this.lblColQtd.TabIndex = 0;
            this.lblColQtd.Text = "Qtd";
            // 
            // lblColComp
            // 
            this.lblColComp.AutoSize = true;
            this.lblColComp.ForeColor = System.Drawing.Color.White;
            this.lblColComp.Location = new System.Drawing.Point(80, 3);
            this.lblColComp.Name = "lblColComp";
            this.lblColComp.TabIndex = 0;
            this.lblColComp.Text = "Comp.";
            // 
            // lblColLarg
            // 
            this.lblColLarg.AutoSize = true;
            this.lblColLarg.ForeColor = System.Drawing.Color.White;
            this.lblColLarg.Location = new System.Drawing.Point(155, 3);
            this.lblColLarg.Name = "lblColLarg";
            this.lblColLarg.TabIndex = 0;
            this.lblColLarg.Text = "Larg.";
            // 
            // lblColObs
            // 
            this.lblColObs.AutoSize = true;
            this.lblColObs.ForeColor = System.Drawing.Color.White;
            this.lblColObs.Location = new System.Drawing.Point(230, 3);
            this.lblColObs.Name = "lblColObs";
            this.lblColObs.TabIndex = 0;
            this.lblColObs.Text = "Obs.";
            // 
            // lblColServico
            // 
            this.lblColServico.AutoSize = true;
            this.lblColServico.ForeColor = System.Drawing.Color.White;
            this.lblColServico.Location = new System.Drawing.Point(322, 3);
            this.lblColServico.Name = "lblColServico";
            this.lblColServico.TabIndex = 0;
            this.lblColServico.Text = "Serv.";
            // 
            // lblColInf
            // 
            this.lblColInf.AutoSize = true;
            this.lblColInf.ForeColor = System.Drawing.Color.White;
            this.lblColInf.Location = new System.Drawing.Point(459, 3);
            this.lblColInf.Name = "lblColInf";
            this.lblColInf.TabIndex = 0;
            this.lblColInf.Text = "Inf.";
            // 
            // lblColEsq
            // 
            this.lblColEsq.AutoSize = true;
            this.lblColEsq.ForeColor = System.Drawing.Color.White;
            this.lblColEsq.Location = new System.Drawing.Point(512, 3);
            this.lblColEsq.Name = "lblColEsq";
            this.lblColEsq.TabIndex = 0;
            this.lblColEsq.Text = "Esq.";
            // 
            // lblColDir
            // 
            this.lblColDir.AutoSize = true;
            this.lblColDir.ForeColor = System.Drawing.Color.White;
            this.lblColDir.Location = new System.Drawing.Point(565, 3);
            this.lblColDir.Name = "lblColDir";
            this.lblColDir.TabIndex = 0;
            this.lblColDir.Text = "Dir.";
            // 
            // lblColSup
            // 
            this.lblColSup.AutoSize = true;
            this.lblColSup.ForeColor = System.Drawing.Color.White;
            this.lblColSup.Location = new System.Drawing.Point(618, 3);
            this.lblColSup.Name = "lblColSup";
            this.lblColSup.TabIndex = 0;
            this.lblColSup.Text = "Sup.";
            // 
            // lblColAcabamento
            // 
            this.lblColAcabamento.AutoSize = true;
            this.lblColAcabamento.ForeColor = System.Drawing.Color.White;
            this.lblColAcabamento.Location = new System.Drawing.Point(661, 3);
            this.lblColAcabamento.Name = "lblColAcabamento";
            this.lblColAcabamento.TabIndex = 0;
            this.lblColAcabamento.Text = "Acabamento";
            // 
            // lblColValor
            // 
            this.lblColValor.AutoSize = true;
            this.lblColValor.ForeColor = System.Drawing.Color.White;
            this.lblColValor.Location = new System.Drawing.Point(906, 3);
            this.lblColValor.Name = "lblColValor";
            this.lblColValor.TabIndex = 0;
            this.lblColValor.Text = "Valor";
            // 
            // pnlPecas
            // 
            this.pnlPecas.AutoScroll = true;
            this.pnlPecas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.pnlPecas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlPecas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPecas.Location = new System.Drawing.Point(12, 154);
            this.pnlPecas.Name = "pnlPecas";
            this.pnlPecas.Size = new System.Drawing.Size(1044, 250);
            this.pnlPecas.TabIndex = 6;
            this.pnlPecas.WrapContents = false;
            // 
            // btnAdicionarPeca
            // 
            this.btnAdicionarPeca.Location = new System.Drawing.Point(12, 410);
            this.btnAdicionarPeca.Name = "btnAdicionarPeca";
            this.btnAdicionarPeca.Size = new System.Drawing.Size(130, 30);
            this.btnAdicionarPeca.TabIndex = 7;
            this.btnAdicionarPeca.Text = "+ Adicionar peça";
            this.btnAdicionarPeca.UseVisualStyleBackColor = true;
            this.btnAdicionarPeca.Click += new System.EventHandler(this.btnAdicionarPeca_Click);
            // 
            // lblTotais
            // 
            this.lblTotais.AutoSize = true;
            this.lblTotais.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotais.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.lblTotais.Location = new System.Drawing.Point(400, 415);
            this.lblTotais.Name = "lblTotais";
            this.lblTotais.TabIndex = 8;
            this.lblTotais.Text = "";
            // 
            // grpbxAnexos
            // 
            this.grpbxAnexos.Controls.Add(this.btnAdicionarAnexo);
            this.grpbxAnexos.Controls.Add(this.pnlAnexos);
            this.grpbxAnexos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxAnexos.Location = new System.Drawing.Point(12, 448);
            this.grpbxAnexos.Name = "grpbxAnexos";
            this.grpbxAnexos.Size = new System.Drawing.Size(1044, 206);
            this.grpbxAnexos.TabIndex = 9;
            this.grpbxAnexos.TabStop = false;
            this.grpbxAnexos.Text = "Anexos (fotos, projetos, PDF)";
            // 
            // btnAdicionarAnexo
            // 
            this.btnAdicionarAnexo.Location = new System.Drawing.Point(12, 24);
            this.btnAdicionarAnexo.Name = "btnAdicionarAnexo";
            this.btnAdicionarAnexo.Size = new System.Drawing.Size(150, 30);
            this.btnAdicionarAnexo.TabIndex = 0;
            this.btnAdicionarAnexo.Text = "Adicionar arquivo...";
            this.btnAdicionarAnexo.UseVisualStyleBackColor = true;
            this.btnAdicionarAnexo.Click += new System.EventHandler(this.btnAdicionarAnexo_Click);
            // 
            // pnlAnexos
            // 
            this.pnlAnexos.AutoScroll = true;
            this.pnlAnexos.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlAnexos.Location = new System.Drawing.Point(175, 20);
            this.pnlAnexos.Name = "pnlAnexos";
            this.pnlAnexos.Size = new System.Drawing.Size(760, 180);
            this.pnlAnexos.TabIndex = 1;
            this.pnlAnexos.WrapContents = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(830, 664);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 34);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(946, 664);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 34);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmPedras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(1070, 710);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpbxAnexos);
            this.Controls.Add(this.lblTotais);
            this.Controls.Add(this.btnAdicionarPeca);
            this.Controls.Add(this.pnlPecas);
            this.Controls.Add(this.pnlCabecalhoPecas);
            this.Controls.Add(this.cmbUnidade);
            this.Controls.Add(this.lblUnidade);
            this.Controls.Add(this.chkInstalacao);
            this.Controls.Add(this.cmbPedra);
            this.Controls.Add(this.lblPedra);
            this.Controls.Add(this.txtAmbiente);
            this.Controls.Add(this.lblAmbiente);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedras";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pedras";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPedras_KeyPress);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlCabecalhoPecas.ResumeLayout(false);
            this.pnlCabecalhoPecas.PerformLayout();
            this.grpbxAnexos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Label lblAmbiente;
        private System.Windows.Forms.TextBox txtAmbiente;
        private System.Windows.Forms.Label lblPedra;
        private System.Windows.Forms.ComboBox cmbPedra;
        private System.Windows.Forms.CheckBox chkInstalacao;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.ComboBox cmbUnidade;
        private System.Windows.Forms.Panel pnlCabecalhoPecas;
        private System.Windows.Forms.Label lblColQtd;
        private System.Windows.Forms.Label lblColComp;
        private System.Windows.Forms.Label lblColLarg;
        private System.Windows.Forms.Label lblColObs;
        private System.Windows.Forms.Label lblColServico;
        private System.Windows.Forms.Label lblColInf;
        private System.Windows.Forms.Label lblColEsq;
        private System.Windows.Forms.Label lblColDir;
        private System.Windows.Forms.Label lblColSup;
        private System.Windows.Forms.Label lblColAcabamento;
        private System.Windows.Forms.Label lblColValor;
        private System.Windows.Forms.FlowLayoutPanel pnlPecas;
        private System.Windows.Forms.Button btnAdicionarPeca;
        private System.Windows.Forms.Label lblTotais;
        private System.Windows.Forms.GroupBox grpbxAnexos;
        private System.Windows.Forms.Button btnAdicionarAnexo;
        private System.Windows.Forms.FlowLayoutPanel pnlAnexos;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
