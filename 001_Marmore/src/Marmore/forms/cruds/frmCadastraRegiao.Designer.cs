namespace Marmore.forms.cruds
{
    partial class frmCadastraRegiao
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
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlInsert = new System.Windows.Forms.Panel();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlView = new System.Windows.Forms.Panel();
            this.tbctrlDados = new System.Windows.Forms.TabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.lvDados = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.s_nome = new System.Windows.Forms.ColumnHeader();
            this.s_descricao = new System.Windows.Forms.ColumnHeader();
            this.btnNovo = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.grpbxPrecos = new System.Windows.Forms.GroupBox();
            this.lblTipos = new System.Windows.Forms.Label();
            this.chkPedra = new System.Windows.Forms.CheckBox();
            this.chkAcessorio = new System.Windows.Forms.CheckBox();
            this.chkAcabamento = new System.Windows.Forms.CheckBox();
            this.btnImportar = new System.Windows.Forms.Button();
            this.lvPrecos = new System.Windows.Forms.ListView();
            this.s_produto = new System.Windows.Forms.ColumnHeader();
            this.s_tipo_descricao = new System.Windows.Forms.ColumnHeader();
            this.s_uso = new System.Windows.Forms.ColumnHeader();
            this.n_preco_custo = new System.Windows.Forms.ColumnHeader();
            this.n_preco_venda = new System.Windows.Forms.ColumnHeader();
            this.d_data_preco = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPrecoCusto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrecoVenda = new System.Windows.Forms.TextBox();
            this.btnSalvarPreco = new System.Windows.Forms.Button();
            this.btnRemoverPreco = new System.Windows.Forms.Button();
            this.tbpgDetalhes = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.pnlStatus.SuspendLayout();
            this.pnlInsert.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            this.pnlView.SuspendLayout();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            this.grpbxPrecos.SuspendLayout();
            this.tbpgDetalhes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Location = new System.Drawing.Point(9, 5);
            this.pnlStatus.Size = new System.Drawing.Size(113, 23);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Location = new System.Drawing.Point(4, 3);
            this.lblStatus.Size = new System.Drawing.Size(107, 17);
            this.lblStatus.Text = "Visualizando";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 1;
            // 
            // pnlInsert
            // 
            this.pnlInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.pnlInsert.Location = new System.Drawing.Point(584, 5);
            this.pnlInsert.Size = new System.Drawing.Size(17, 17);
            this.pnlInsert.Visible = false;
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.TabIndex = 2;
            // 
            // pnlEdit
            // 
            this.pnlEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlEdit.Location = new System.Drawing.Point(561, 5);
            this.pnlEdit.Size = new System.Drawing.Size(17, 17);
            this.pnlEdit.Visible = false;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.TabIndex = 3;
            // 
            // pnlView
            // 
            this.pnlView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(144)))), ((int)(((byte)(226)))));
            this.pnlView.Location = new System.Drawing.Point(607, 5);
            this.pnlView.Size = new System.Drawing.Size(17, 17);
            this.pnlView.Visible = false;
            this.pnlView.Name = "pnlView";
            this.pnlView.TabIndex = 4;
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Controls.Add(this.tbpgDetalhes);
            this.tbctrlDados.Location = new System.Drawing.Point(0, 29);
            this.tbctrlDados.Size = new System.Drawing.Size(925, 482);
            this.tbctrlDados.SelectedIndex = 0;
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.TabIndex = 5;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.Controls.Add(this.lvDados);
            this.tbpgListaConsulta.Controls.Add(this.btnNovo);
            this.tbpgListaConsulta.Controls.Add(this.btnEditar);
            this.tbpgListaConsulta.Controls.Add(this.btnRemover);
            this.tbpgListaConsulta.Controls.Add(this.btnAtualizar);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Controls.Add(this.grpbxPrecos);
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 26);
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Size = new System.Drawing.Size(917, 452);
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.TabIndex = 6;
            // 
            // lvDados
            // 
            this.lvDados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.s_nome,
            this.s_descricao});
            this.lvDados.FullRowSelect = true;
            this.lvDados.GridLines = true;
            this.lvDados.HideSelection = false;
            this.lvDados.Location = new System.Drawing.Point(8, 8);
            this.lvDados.MultiSelect = false;
            this.lvDados.Size = new System.Drawing.Size(901, 110);
            this.lvDados.UseCompatibleStateImageBehavior = false;
            this.lvDados.View = System.Windows.Forms.View.Details;
            this.lvDados.SelectedIndexChanged += new System.EventHandler(this.lvDados_SelectedIndexChanged);
            this.lvDados.DoubleClick += new System.EventHandler(this.lvDados_DoubleClick);
            this.lvDados.Name = "lvDados";
            this.lvDados.TabIndex = 7;
            // 
            // id
            // 
            this.id.Text = "#";
            this.id.Width = 60;
            // 
            // s_nome
            // 
            this.s_nome.Text = "Nome";
            this.s_nome.Width = 260;
            // 
            // s_descricao
            // 
            this.s_descricao.Text = "Descrição";
            this.s_descricao.Width = 560;
            // 
            // btnNovo
            // 
            this.btnNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNovo.Location = new System.Drawing.Point(8, 122);
            this.btnNovo.Size = new System.Drawing.Size(121, 34);
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.TabIndex = 8;
            // 
            // btnEditar
            // 
            this.btnEditar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditar.Location = new System.Drawing.Point(135, 122);
            this.btnEditar.Size = new System.Drawing.Size(121, 34);
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.TabIndex = 9;
            // 
            // btnRemover
            // 
            this.btnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemover.Location = new System.Drawing.Point(262, 122);
            this.btnRemover.Size = new System.Drawing.Size(121, 34);
            this.btnRemover.Text = "Remover";
            this.btnRemover.UseVisualStyleBackColor = true;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.TabIndex = 10;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.Location = new System.Drawing.Point(661, 122);
            this.btnAtualizar.Size = new System.Drawing.Size(121, 34);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.TabIndex = 11;
            // 
            // btnSair
            // 
            this.btnSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSair.Location = new System.Drawing.Point(788, 122);
            this.btnSair.Size = new System.Drawing.Size(121, 34);
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.btnSair.Name = "btnSair";
            this.btnSair.TabIndex = 12;
            // 
            // grpbxPrecos
            // 
            this.grpbxPrecos.Controls.Add(this.lblTipos);
            this.grpbxPrecos.Controls.Add(this.chkPedra);
            this.grpbxPrecos.Controls.Add(this.chkAcessorio);
            this.grpbxPrecos.Controls.Add(this.chkAcabamento);
            this.grpbxPrecos.Controls.Add(this.btnImportar);
            this.grpbxPrecos.Controls.Add(this.lvPrecos);
            this.grpbxPrecos.Controls.Add(this.label4);
            this.grpbxPrecos.Controls.Add(this.txtPrecoCusto);
            this.grpbxPrecos.Controls.Add(this.label5);
            this.grpbxPrecos.Controls.Add(this.txtPrecoVenda);
            this.grpbxPrecos.Controls.Add(this.btnSalvarPreco);
            this.grpbxPrecos.Controls.Add(this.btnRemoverPreco);
            this.grpbxPrecos.Location = new System.Drawing.Point(8, 162);
            this.grpbxPrecos.Size = new System.Drawing.Size(901, 282);
            this.grpbxPrecos.TabStop = false;
            this.grpbxPrecos.Text = "Tabela de preços";
            this.grpbxPrecos.Name = "grpbxPrecos";
            this.grpbxPrecos.TabIndex = 13;
            // 
            // lblTipos
            // 
            this.lblTipos.AutoSize = true;
            this.lblTipos.Location = new System.Drawing.Point(14, 26);
            this.lblTipos.Text = "Tipos:";
            this.lblTipos.Name = "lblTipos";
            this.lblTipos.TabIndex = 14;
            // 
            // chkPedra
            // 
            this.chkPedra.AutoSize = true;
            this.chkPedra.Checked = true;
            this.chkPedra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPedra.Location = new System.Drawing.Point(66, 25);
            this.chkPedra.Text = "Pedra";
            this.chkPedra.UseVisualStyleBackColor = true;
            this.chkPedra.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            this.chkPedra.Name = "chkPedra";
            this.chkPedra.TabIndex = 15;
            // 
            // chkAcessorio
            // 
            this.chkAcessorio.AutoSize = true;
            this.chkAcessorio.Checked = true;
            this.chkAcessorio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcessorio.Location = new System.Drawing.Point(136, 25);
            this.chkAcessorio.Text = "Acessório";
            this.chkAcessorio.UseVisualStyleBackColor = true;
            this.chkAcessorio.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            this.chkAcessorio.Name = "chkAcessorio";
            this.chkAcessorio.TabIndex = 16;
            // 
            // chkAcabamento
            // 
            this.chkAcabamento.AutoSize = true;
            this.chkAcabamento.Checked = true;
            this.chkAcabamento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcabamento.Location = new System.Drawing.Point(230, 25);
            this.chkAcabamento.Text = "Acabamento";
            this.chkAcabamento.UseVisualStyleBackColor = true;
            this.chkAcabamento.CheckedChanged += new System.EventHandler(this.chkTipo_CheckedChanged);
            this.chkAcabamento.Name = "chkAcabamento";
            this.chkAcabamento.TabIndex = 17;
            // 
            // btnImportar
            // 
            this.btnImportar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportar.Location = new System.Drawing.Point(360, 18);
            this.btnImportar.Size = new System.Drawing.Size(200, 34);
            this.btnImportar.Text = "Importar produtos carga";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.TabIndex = 18;
            // 
            // lvPrecos
            // 
            this.lvPrecos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.s_produto,
            this.s_tipo_descricao,
            this.s_uso,
            this.n_preco_custo,
            this.n_preco_venda,
            this.d_data_preco});
            this.lvPrecos.FullRowSelect = true;
            this.lvPrecos.GridLines = true;
            this.lvPrecos.HideSelection = false;
            this.lvPrecos.Location = new System.Drawing.Point(14, 56);
            this.lvPrecos.MultiSelect = false;
            this.lvPrecos.Size = new System.Drawing.Size(873, 156);
            this.lvPrecos.UseCompatibleStateImageBehavior = false;
            this.lvPrecos.View = System.Windows.Forms.View.Details;
            this.lvPrecos.SelectedIndexChanged += new System.EventHandler(this.lvPrecos_SelectedIndexChanged);
            this.lvPrecos.Name = "lvPrecos";
            this.lvPrecos.TabIndex = 19;
            // 
            // s_produto
            // 
            this.s_produto.Text = "Produto";
            this.s_produto.Width = 330;
            // 
            // s_tipo_descricao
            // 
            this.s_tipo_descricao.Text = "Tipo";
            this.s_tipo_descricao.Width = 110;
            // 
            // s_uso
            // 
            this.s_uso.Text = "Uso";
            this.s_uso.Width = 100;
            // 
            // n_preco_custo
            // 
            this.n_preco_custo.Text = "Preço de Custo";
            this.n_preco_custo.Width = 110;
            // 
            // n_preco_venda
            // 
            this.n_preco_venda.Text = "Preço de Venda";
            this.n_preco_venda.Width = 110;
            // 
            // d_data_preco
            // 
            this.d_data_preco.Text = "Data do Preço";
            this.d_data_preco.Width = 100;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 218);
            this.label4.Text = "Preço de Custo";
            this.label4.Name = "label4";
            this.label4.TabIndex = 20;
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.Location = new System.Drawing.Point(14, 238);
            this.txtPrecoCusto.Size = new System.Drawing.Size(140, 25);
            this.txtPrecoCusto.Leave += new System.EventHandler(this.txtPreco_Leave);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(170, 218);
            this.label5.Text = "Preço de Venda";
            this.label5.Name = "label5";
            this.label5.TabIndex = 22;
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.Location = new System.Drawing.Point(170, 238);
            this.txtPrecoVenda.Size = new System.Drawing.Size(140, 25);
            this.txtPrecoVenda.Leave += new System.EventHandler(this.txtPreco_Leave);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.TabIndex = 23;
            // 
            // btnSalvarPreco
            // 
            this.btnSalvarPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarPreco.Location = new System.Drawing.Point(326, 234);
            this.btnSalvarPreco.Size = new System.Drawing.Size(140, 34);
            this.btnSalvarPreco.Text = "Alterar preços";
            this.btnSalvarPreco.UseVisualStyleBackColor = true;
            this.btnSalvarPreco.Click += new System.EventHandler(this.btnSalvarPreco_Click);
            this.btnSalvarPreco.Name = "btnSalvarPreco";
            this.btnSalvarPreco.TabIndex = 24;
            // 
            // btnRemoverPreco
            // 
            this.btnRemoverPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoverPreco.Location = new System.Drawing.Point(472, 234);
            this.btnRemoverPreco.Size = new System.Drawing.Size(150, 34);
            this.btnRemoverPreco.Text = "Remover da tabela";
            this.btnRemoverPreco.UseVisualStyleBackColor = true;
            this.btnRemoverPreco.Click += new System.EventHandler(this.btnRemoverPreco_Click);
            this.btnRemoverPreco.Name = "btnRemoverPreco";
            this.btnRemoverPreco.TabIndex = 25;
            // 
            // tbpgDetalhes
            // 
            this.tbpgDetalhes.Controls.Add(this.label1);
            this.tbpgDetalhes.Controls.Add(this.txtNome);
            this.tbpgDetalhes.Controls.Add(this.label2);
            this.tbpgDetalhes.Controls.Add(this.txtDescricao);
            this.tbpgDetalhes.Controls.Add(this.btnOK);
            this.tbpgDetalhes.Controls.Add(this.btnCancelar);
            this.tbpgDetalhes.BackColor = System.Drawing.Color.White;
            this.tbpgDetalhes.Location = new System.Drawing.Point(4, 26);
            this.tbpgDetalhes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDetalhes.Size = new System.Drawing.Size(917, 452);
            this.tbpgDetalhes.Text = "Detalhes";
            this.tbpgDetalhes.Name = "tbpgDetalhes";
            this.tbpgDetalhes.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 3);
            this.label1.Text = "Nome";
            this.label1.Name = "label1";
            this.label1.TabIndex = 27;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(11, 23);
            this.txtNome.Size = new System.Drawing.Size(400, 25);
            this.txtNome.Name = "txtNome";
            this.txtNome.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 51);
            this.label2.Text = "Descrição";
            this.label2.Name = "label2";
            this.label2.TabIndex = 29;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(11, 71);
            this.txtDescricao.Size = new System.Drawing.Size(754, 25);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.TabIndex = 30;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(661, 403);
            this.btnOK.Size = new System.Drawing.Size(121, 34);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 31;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.Location = new System.Drawing.Point(788, 403);
            this.btnCancelar.Size = new System.Drawing.Size(121, 34);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.TabIndex = 32;
            // 
            // frmCadastraRegiao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(925, 511);
            this.Controls.Add(this.tbctrlDados);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlInsert);
            this.Controls.Add(this.pnlStatus);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCadastraRegiao_FormClosed);
            this.Load += new System.EventHandler(this.frmCadastraRegiao_Load);
            this.Name = "frmCadastraRegiao";
            this.Text = "Cadastro de Regiões";
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.pnlInsert.ResumeLayout(false);
            this.pnlInsert.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.pnlView.ResumeLayout(false);
            this.pnlView.PerformLayout();
            this.tbctrlDados.ResumeLayout(false);
            this.tbctrlDados.PerformLayout();
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            this.grpbxPrecos.ResumeLayout(false);
            this.grpbxPrecos.PerformLayout();
            this.tbpgDetalhes.ResumeLayout(false);
            this.tbpgDetalhes.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlInsert;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.TabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.ListView lvDados;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader s_nome;
        private System.Windows.Forms.ColumnHeader s_descricao;
        private System.Windows.Forms.Button btnNovo;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnRemover;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.GroupBox grpbxPrecos;
        private System.Windows.Forms.Label lblTipos;
        private System.Windows.Forms.CheckBox chkPedra;
        private System.Windows.Forms.CheckBox chkAcessorio;
        private System.Windows.Forms.CheckBox chkAcabamento;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.ListView lvPrecos;
        private System.Windows.Forms.ColumnHeader s_produto;
        private System.Windows.Forms.ColumnHeader s_tipo_descricao;
        private System.Windows.Forms.ColumnHeader s_uso;
        private System.Windows.Forms.ColumnHeader n_preco_custo;
        private System.Windows.Forms.ColumnHeader n_preco_venda;
        private System.Windows.Forms.ColumnHeader d_data_preco;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPrecoCusto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPrecoVenda;
        private System.Windows.Forms.Button btnSalvarPreco;
        private System.Windows.Forms.Button btnRemoverPreco;
        private System.Windows.Forms.TabPage tbpgDetalhes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancelar;
    }
}
