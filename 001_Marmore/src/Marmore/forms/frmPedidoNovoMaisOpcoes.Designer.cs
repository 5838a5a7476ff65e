namespace Marmore.forms
{
    partial class frmPedidoNovoMaisOpcoes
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPedidoNovoMaisOpcoes));
            this.label2 = new System.Windows.Forms.Label();
            this.btnComissao = new System.Windows.Forms.PictureBox();
            this.btnClonarPedidoDisabled = new System.Windows.Forms.PictureBox();
            this.btnClonarPedidoEnabled = new System.Windows.Forms.PictureBox();
            this.btnClonarPedido = new System.Windows.Forms.PictureBox();
            this.btnConcluirPedidoDisabled = new System.Windows.Forms.PictureBox();
            this.btnConcluirPedidoEnabled = new System.Windows.Forms.PictureBox();
            this.btnConcluirPedido = new System.Windows.Forms.PictureBox();
            this.btnDefinirDataEntregaDisabled = new System.Windows.Forms.PictureBox();
            this.btnEnviarPorEmailDisabled = new System.Windows.Forms.PictureBox();
            this.btnImprimirPedidoDisabled = new System.Windows.Forms.PictureBox();
            this.btnTransformarPVDisabled = new System.Windows.Forms.PictureBox();
            this.btnDefinirDataEntregaEnabled = new System.Windows.Forms.PictureBox();
            this.btnEnviarPorEmailEnabled = new System.Windows.Forms.PictureBox();
            this.btnImprimirPedidoEnabled = new System.Windows.Forms.PictureBox();
            this.btnTransformarPVEnabled = new System.Windows.Forms.PictureBox();
            this.btnDefinirDataEntrega = new System.Windows.Forms.PictureBox();
            this.btnImprimirPedido = new System.Windows.Forms.PictureBox();
            this.btnTransformarPV = new System.Windows.Forms.PictureBox();
            this.ttWhatsapp = new System.Windows.Forms.ToolTip(this.components);
            this.btnUnirPedido = new Guna.UI2.WinForms.Guna2TileButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClonarPedidoDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClonarPedidoEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClonarPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConcluirPedidoDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConcluirPedidoEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConcluirPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDefinirDataEntregaDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnviarPorEmailDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirPedidoDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransformarPVDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDefinirDataEntregaEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnviarPorEmailEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirPedidoEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransformarPVEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDefinirDataEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransformarPV)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "O que você deseja fazer?";
            // 
            // btnComissao
            // 
            this.btnComissao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComissao.Image = ((System.Drawing.Image)(resources.GetObject("btnComissao.Image")));
            this.btnComissao.Location = new System.Drawing.Point(730, 48);
            this.btnComissao.Name = "btnComissao";
            this.btnComissao.Size = new System.Drawing.Size(131, 106);
            this.btnComissao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnComissao.TabIndex = 19;
            this.btnComissao.TabStop = false;
            this.btnComissao.Click += new System.EventHandler(this.btnComissao_Click);
            // 
            // btnClonarPedidoDisabled
            // 
            this.btnClonarPedidoDisabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClonarPedidoDisabled.Image = global::Marmore.Properties.Resources.btnClonarPedidoDisabled;
            this.btnClonarPedidoDisabled.Location = new System.Drawing.Point(718, 328);
            this.btnClonarPedidoDisabled.Name = "btnClonarPedidoDisabled";
            this.btnClonarPedidoDisabled.Size = new System.Drawing.Size(131, 106);
            this.btnClonarPedidoDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClonarPedidoDisabled.TabIndex = 18;
            this.btnClonarPedidoDisabled.TabStop = false;
            this.btnClonarPedidoDisabled.Visible = false;
            // 
            // btnClonarPedidoEnabled
            // 
            this.btnClonarPedidoEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClonarPedidoEnabled.Image = global::Marmore.Properties.Resources.btnClonarPedidoEnabled;
            this.btnClonarPedidoEnabled.Location = new System.Drawing.Point(718, 216);
            this.btnClonarPedidoEnabled.Name = "btnClonarPedidoEnabled";
            this.btnClonarPedidoEnabled.Size = new System.Drawing.Size(131, 106);
            this.btnClonarPedidoEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClonarPedidoEnabled.TabIndex = 17;
            this.btnClonarPedidoEnabled.TabStop = false;
            this.btnClonarPedidoEnabled.Visible = false;
            // 
            // btnClonarPedido
            // 
            this.btnClonarPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClonarPedido.Location = new System.Drawing.Point(583, 48);
            this.btnClonarPedido.Name = "btnClonarPedido";
            this.btnClonarPedido.Size = new System.Drawing.Size(131, 106);
            this.btnClonarPedido.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClonarPedido.TabIndex = 16;
            this.btnClonarPedido.TabStop = false;
            this.btnClonarPedido.Click += new System.EventHandler(this.btnClonarPedido_Click);
            // 
            // btnConcluirPedidoDisabled
            // 
            this.btnConcluirPedidoDisabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConcluirPedidoDisabled.Image = global::Marmore.Properties.Resources.btnConcluirPedidoDisabled;
            this.btnConcluirPedidoDisabled.Location = new System.Drawing.Point(581, 328);
            this.btnConcluirPedidoDisabled.Name = "btnConcluirPedidoDisabled";
            this.btnConcluirPedidoDisabled.Size = new System.Drawing.Size(131, 106);
            this.btnConcluirPedidoDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnConcluirPedidoDisabled.TabIndex = 15;
            this.btnConcluirPedidoDisabled.TabStop = false;
            this.btnConcluirPedidoDisabled.Visible = false;
            // 
            // btnConcluirPedidoEnabled
            // 
            this.btnConcluirPedidoEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConcluirPedidoEnabled.Image = global::Marmore.Properties.Resources.btnConcluirPedidoEnabled;
            this.btnConcluirPedidoEnabled.Location = new System.Drawing.Point(581, 216);
            this.btnConcluirPedidoEnabled.Name = "btnConcluirPedidoEnabled";
            this.btnConcluirPedidoEnabled.Size = new System.Drawing.Size(131, 106);
            this.btnConcluirPedidoEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnConcluirPedidoEnabled.TabIndex = 14;
            this.btnConcluirPedidoEnabled.TabStop = false;
            this.btnConcluirPedidoEnabled.Visible = false;
            // 
            // btnConcluirPedido
            // 
            this.btnConcluirPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConcluirPedido.Location = new System.Drawing.Point(439, 48);
            this.btnConcluirPedido.Name = "btnConcluirPedido";
            this.btnConcluirPedido.Size = new System.Drawing.Size(131, 106);
            this.btnConcluirPedido.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnConcluirPedido.TabIndex = 13;
            this.btnConcluirPedido.TabStop = false;
            this.btnConcluirPedido.Click += new System.EventHandler(this.btnConcluirPedido_Click);
            // 
            // btnDefinirDataEntregaDisabled
            // 
            this.btnDefinirDataEntregaDisabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefinirDataEntregaDisabled.Image = global::Marmore.Properties.Resources.btnDefinirDataDisabled;
            this.btnDefinirDataEntregaDisabled.Location = new System.Drawing.Point(300, 328);
            this.btnDefinirDataEntregaDisabled.Name = "btnDefinirDataEntregaDisabled";
            this.btnDefinirDataEntregaDisabled.Size = new System.Drawing.Size(131, 106);
            this.btnDefinirDataEntregaDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDefinirDataEntregaDisabled.TabIndex = 12;
            this.btnDefinirDataEntregaDisabled.TabStop = false;
            this.btnDefinirDataEntregaDisabled.Visible = false;
            // 
            // btnEnviarPorEmailDisabled
            // 
            this.btnEnviarPorEmailDisabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarPorEmailDisabled.Image = global::Marmore.Properties.Resources.btnEnviaPorEmailDisabled;
            this.btnEnviarPorEmailDisabled.Location = new System.Drawing.Point(443, 328);
            this.btnEnviarPorEmailDisabled.Name = "btnEnviarPorEmailDisabled";
            this.btnEnviarPorEmailDisabled.Size = new System.Drawing.Size(131, 106);
            this.btnEnviarPorEmailDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEnviarPorEmailDisabled.TabIndex = 11;
            this.btnEnviarPorEmailDisabled.TabStop = false;
            this.btnEnviarPorEmailDisabled.Visible = false;
            // 
            // btnImprimirPedidoDisabled
            // 
            this.btnImprimirPedidoDisabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirPedidoDisabled.Image = global::Marmore.Properties.Resources.btnImprimirPedidoDisabled;
            this.btnImprimirPedidoDisabled.Location = new System.Drawing.Point(17, 328);
            this.btnImprimirPedidoDisabled.Name = "btnImprimirPedidoDisabled";
            this.btnImprimirPedidoDisabled.Size = new System.Drawing.Size(131, 106);
            this.btnImprimirPedidoDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimirPedidoDisabled.TabIndex = 10;
            this.btnImprimirPedidoDisabled.TabStop = false;
            this.btnImprimirPedidoDisabled.Visible = false;
            // 
            // btnTransformarPVDisabled
            // 
            this.btnTransformarPVDisabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransformarPVDisabled.Image = global::Marmore.Properties.Resources.btnTransformarPedidoDisabled;
            this.btnTransformarPVDisabled.Location = new System.Drawing.Point(158, 328);
            this.btnTransformarPVDisabled.Name = "btnTransformarPVDisabled";
            this.btnTransformarPVDisabled.Size = new System.Drawing.Size(131, 106);
            this.btnTransformarPVDisabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnTransformarPVDisabled.TabIndex = 9;
            this.btnTransformarPVDisabled.TabStop = false;
            this.btnTransformarPVDisabled.Visible = false;
            // 
            // btnDefinirDataEntregaEnabled
            // 
            this.btnDefinirDataEntregaEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefinirDataEntregaEnabled.Image = global::Marmore.Properties.Resources.btnDefinirData1;
            this.btnDefinirDataEntregaEnabled.Location = new System.Drawing.Point(300, 216);
            this.btnDefinirDataEntregaEnabled.Name = "btnDefinirDataEntregaEnabled";
            this.btnDefinirDataEntregaEnabled.Size = new System.Drawing.Size(131, 106);
            this.btnDefinirDataEntregaEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDefinirDataEntregaEnabled.TabIndex = 8;
            this.btnDefinirDataEntregaEnabled.TabStop = false;
            this.btnDefinirDataEntregaEnabled.Visible = false;
            // 
            // btnEnviarPorEmailEnabled
            // 
            this.btnEnviarPorEmailEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarPorEmailEnabled.Image = global::Marmore.Properties.Resources.btnEnviaPorEmail;
            this.btnEnviarPorEmailEnabled.Location = new System.Drawing.Point(443, 216);
            this.btnEnviarPorEmailEnabled.Name = "btnEnviarPorEmailEnabled";
            this.btnEnviarPorEmailEnabled.Size = new System.Drawing.Size(131, 106);
            this.btnEnviarPorEmailEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnEnviarPorEmailEnabled.TabIndex = 7;
            this.btnEnviarPorEmailEnabled.TabStop = false;
            this.btnEnviarPorEmailEnabled.Visible = false;
            // 
            // btnImprimirPedidoEnabled
            // 
            this.btnImprimirPedidoEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirPedidoEnabled.Image = global::Marmore.Properties.Resources.btnImprimirPedido;
            this.btnImprimirPedidoEnabled.Location = new System.Drawing.Point(17, 216);
            this.btnImprimirPedidoEnabled.Name = "btnImprimirPedidoEnabled";
            this.btnImprimirPedidoEnabled.Size = new System.Drawing.Size(131, 106);
            this.btnImprimirPedidoEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimirPedidoEnabled.TabIndex = 6;
            this.btnImprimirPedidoEnabled.TabStop = false;
            this.btnImprimirPedidoEnabled.Visible = false;
            // 
            // btnTransformarPVEnabled
            // 
            this.btnTransformarPVEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransformarPVEnabled.Image = global::Marmore.Properties.Resources.btnTransformarPedido;
            this.btnTransformarPVEnabled.Location = new System.Drawing.Point(158, 216);
            this.btnTransformarPVEnabled.Name = "btnTransformarPVEnabled";
            this.btnTransformarPVEnabled.Size = new System.Drawing.Size(131, 106);
            this.btnTransformarPVEnabled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnTransformarPVEnabled.TabIndex = 5;
            this.btnTransformarPVEnabled.TabStop = false;
            this.btnTransformarPVEnabled.Visible = false;
            // 
            // btnDefinirDataEntrega
            // 
            this.btnDefinirDataEntrega.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDefinirDataEntrega.Location = new System.Drawing.Point(295, 48);
            this.btnDefinirDataEntrega.Name = "btnDefinirDataEntrega";
            this.btnDefinirDataEntrega.Size = new System.Drawing.Size(131, 106);
            this.btnDefinirDataEntrega.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDefinirDataEntrega.TabIndex = 4;
            this.btnDefinirDataEntrega.TabStop = false;
            this.btnDefinirDataEntrega.Click += new System.EventHandler(this.btnDefinirDataEntrega_Click);
            // 
            // btnImprimirPedido
            // 
            this.btnImprimirPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimirPedido.Location = new System.Drawing.Point(16, 48);
            this.btnImprimirPedido.Name = "btnImprimirPedido";
            this.btnImprimirPedido.Size = new System.Drawing.Size(131, 106);
            this.btnImprimirPedido.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnImprimirPedido.TabIndex = 2;
            this.btnImprimirPedido.TabStop = false;
            this.btnImprimirPedido.Click += new System.EventHandler(this.btnImprimirPedido_Click);
            // 
            // btnTransformarPV
            // 
            this.btnTransformarPV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransformarPV.Location = new System.Drawing.Point(153, 48);
            this.btnTransformarPV.Name = "btnTransformarPV";
            this.btnTransformarPV.Size = new System.Drawing.Size(131, 106);
            this.btnTransformarPV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnTransformarPV.TabIndex = 1;
            this.btnTransformarPV.TabStop = false;
            this.btnTransformarPV.Click += new System.EventHandler(this.btnTransformarPV_Click);
            // 
            // ttWhatsapp
            // 
            this.ttWhatsapp.IsBalloon = true;
            this.ttWhatsapp.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttWhatsapp.ToolTipTitle = "Dica";
            // 
            // btnUnirPedido
            // 
            this.btnUnirPedido.BorderRadius = 5;
            this.btnUnirPedido.ButtonMode = Guna.UI2.WinForms.Enums.ButtonMode.ToogleButton;
            this.btnUnirPedido.CheckedState.Parent = this.btnUnirPedido;
            this.btnUnirPedido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnirPedido.CustomImages.Parent = this.btnUnirPedido;
            this.btnUnirPedido.DisabledState.Parent = this.btnUnirPedido;
            this.btnUnirPedido.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(142)))), ((int)(((byte)(229)))));
            this.btnUnirPedido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnirPedido.ForeColor = System.Drawing.Color.White;
            this.btnUnirPedido.HoverState.Parent = this.btnUnirPedido;
            this.btnUnirPedido.Image = global::Marmore.Properties.Resources.button_rounded_blue_add;
            this.btnUnirPedido.ImageOffset = new System.Drawing.Point(0, 10);
            this.btnUnirPedido.ImageSize = new System.Drawing.Size(40, 40);
            this.btnUnirPedido.Location = new System.Drawing.Point(876, 48);
            this.btnUnirPedido.Name = "btnUnirPedido";
            this.btnUnirPedido.ShadowDecoration.Parent = this.btnUnirPedido;
            this.btnUnirPedido.Size = new System.Drawing.Size(131, 106);
            this.btnUnirPedido.TabIndex = 22;
            this.btnUnirPedido.Text = "Unir Pedido";
            this.btnUnirPedido.TextOffset = new System.Drawing.Point(0, 11);
            this.btnUnirPedido.Click += new System.EventHandler(this.btnUnirPedido_Click);
            // 
            // frmPedidoNovoMaisOpcoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1022, 174);
            this.Controls.Add(this.btnUnirPedido);
            this.Controls.Add(this.btnComissao);
            this.Controls.Add(this.btnClonarPedidoDisabled);
            this.Controls.Add(this.btnClonarPedidoEnabled);
            this.Controls.Add(this.btnClonarPedido);
            this.Controls.Add(this.btnConcluirPedidoDisabled);
            this.Controls.Add(this.btnConcluirPedidoEnabled);
            this.Controls.Add(this.btnConcluirPedido);
            this.Controls.Add(this.btnDefinirDataEntregaDisabled);
            this.Controls.Add(this.btnEnviarPorEmailDisabled);
            this.Controls.Add(this.btnImprimirPedidoDisabled);
            this.Controls.Add(this.btnTransformarPVDisabled);
            this.Controls.Add(this.btnDefinirDataEntregaEnabled);
            this.Controls.Add(this.btnEnviarPorEmailEnabled);
            this.Controls.Add(this.btnImprimirPedidoEnabled);
            this.Controls.Add(this.btnTransformarPVEnabled);
            this.Controls.Add(this.btnDefinirDataEntrega);
            this.Controls.Add(this.btnImprimirPedido);
            this.Controls.Add(this.btnTransformarPV);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidoNovoMaisOpcoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mais opções";
            this.Load += new System.EventHandler(this.frmPedidoNovoMaisOpcoes_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPedidoNovoMaisOpcoes_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.btnComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClonarPedidoDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClonarPedidoEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClonarPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConcluirPedidoDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConcluirPedidoEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConcluirPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDefinirDataEntregaDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnviarPorEmailDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirPedidoDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransformarPVDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDefinirDataEntregaEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnviarPorEmailEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirPedidoEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransformarPVEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDefinirDataEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimirPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTransformarPV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox btnTransformarPV;
        private System.Windows.Forms.PictureBox btnImprimirPedido;
        private System.Windows.Forms.PictureBox btnDefinirDataEntrega;
        private System.Windows.Forms.PictureBox btnDefinirDataEntregaEnabled;
        private System.Windows.Forms.PictureBox btnEnviarPorEmailEnabled;
        private System.Windows.Forms.PictureBox btnImprimirPedidoEnabled;
        private System.Windows.Forms.PictureBox btnTransformarPVEnabled;
        private System.Windows.Forms.PictureBox btnDefinirDataEntregaDisabled;
        private System.Windows.Forms.PictureBox btnEnviarPorEmailDisabled;
        private System.Windows.Forms.PictureBox btnImprimirPedidoDisabled;
        private System.Windows.Forms.PictureBox btnTransformarPVDisabled;
        private System.Windows.Forms.PictureBox btnConcluirPedido;
        private System.Windows.Forms.PictureBox btnConcluirPedidoEnabled;
        private System.Windows.Forms.PictureBox btnConcluirPedidoDisabled;
        private System.Windows.Forms.PictureBox btnClonarPedido;
        private System.Windows.Forms.PictureBox btnClonarPedidoDisabled;
        private System.Windows.Forms.PictureBox btnClonarPedidoEnabled;
        private System.Windows.Forms.PictureBox btnComissao;
        private System.Windows.Forms.ToolTip ttWhatsapp;
        private Guna.UI2.WinForms.Guna2TileButton btnUnirPedido;
    }
}
