namespace Marmore.forms
{
    partial class frmFinanceiro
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
            this.tbctrlDados = new frmFinanceiro.CustomTabControl();
            this.tbpgListaConsulta = new System.Windows.Forms.TabPage();
            this.grpbxContas = new System.Windows.Forms.GroupBox();
            this.lvContas = new System.Windows.Forms.ListView();
            this.colConta = new System.Windows.Forms.ColumnHeader();
            this.colSaldoInicial = new System.Windows.Forms.ColumnHeader();
            this.colSaldo = new System.Windows.Forms.ColumnHeader();
            this.lblSaldoTotal = new System.Windows.Forms.Label();
            this.btnNovaConta = new System.Windows.Forms.Button();
            this.btnEditarConta = new System.Windows.Forms.Button();
            this.btnRemoverConta = new System.Windows.Forms.Button();
            this.grpbxExtrato = new System.Windows.Forms.GroupBox();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.btnFiltrar = new System.Windows.Forms.Button();
            this.lvMovimentacoes = new System.Windows.Forms.ListView();
            this.colData = new System.Windows.Forms.ColumnHeader();
            this.colTipo = new System.Windows.Forms.ColumnHeader();
            this.colContaMov = new System.Windows.Forms.ColumnHeader();
            this.colDestino = new System.Windows.Forms.ColumnHeader();
            this.colCategoria = new System.Windows.Forms.ColumnHeader();
            this.colDescricao = new System.Windows.Forms.ColumnHeader();
            this.colValor = new System.Windows.Forms.ColumnHeader();
            this.lblReceitas = new System.Windows.Forms.Label();
            this.lblGastos = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.btnCredito = new System.Windows.Forms.Button();
            this.btnDebito = new System.Windows.Forms.Button();
            this.btnTransferencia = new System.Windows.Forms.Button();
            this.btnEditarMovimentacao = new System.Windows.Forms.Button();
            this.btnRemoverMovimentacao = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.tbpgConta = new System.Windows.Forms.TabPage();
            this.lblStatusConta = new System.Windows.Forms.Label();
            this.grpbxConta = new System.Windows.Forms.GroupBox();
            this.lblNomeConta = new System.Windows.Forms.Label();
            this.txtNomeConta = new System.Windows.Forms.TextBox();
            this.lblSaldoInicial = new System.Windows.Forms.Label();
            this.txtSaldoInicial = new System.Windows.Forms.TextBox();
            this.btnSalvarConta = new System.Windows.Forms.Button();
            this.btnCancelarConta = new System.Windows.Forms.Button();
            this.tbpgMovimentacao = new System.Windows.Forms.TabPage();
            this.lblStatusMovimentacao = new System.Windows.Forms.Label();
            this.grpbxMovimentacao = new System.Windows.Forms.GroupBox();
            this.lblData = new System.Windows.Forms.Label();
            this.dtpData = new System.Windows.Forms.DateTimePicker();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblConta = new System.Windows.Forms.Label();
            this.cbConta = new System.Windows.Forms.ComboBox();
            this.lblContaDestino = new System.Windows.Forms.Label();
            this.cbContaDestino = new System.Windows.Forms.ComboBox();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.cbCategoria = new System.Windows.Forms.ComboBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.btnSalvarMovimentacao = new System.Windows.Forms.Button();
            this.btnCancelarMovimentacao = new System.Windows.Forms.Button();
            this.tbctrlDados.SuspendLayout();
            this.tbpgListaConsulta.SuspendLayout();
            this.grpbxContas.SuspendLayout();
            this.grpbxExtrato.SuspendLayout();
            this.tbpgConta.SuspendLayout();
            this.grpbxConta.SuspendLayout();
            this.tbpgMovimentacao.SuspendLayout();
            this.grpbxMovimentacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlDados
            // 
            this.tbctrlDados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.tbctrlDados.Controls.Add(this.tbpgListaConsulta);
            this.tbctrlDados.Controls.Add(this.tbpgConta);
            this.tbctrlDados.Controls.Add(this.tbpgMovimentacao);
            this.tbctrlDados.Location = new System.Drawing.Point(0, 0);
            this.tbctrlDados.Name = "tbctrlDados";
            this.tbctrlDados.Size = new System.Drawing.Size(1100, 600);
            this.tbctrlDados.TabIndex = 0;
            this.tbctrlDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlDados.SelectedIndex = 0;
            // 
            // tbpgListaConsulta
            // 
            this.tbpgListaConsulta.Controls.Add(this.grpbxContas);
            this.tbpgListaConsulta.Controls.Add(this.grpbxExtrato);
            this.tbpgListaConsulta.Controls.Add(this.btnSair);
            this.tbpgListaConsulta.Location = new System.Drawing.Point(4, 29);
            this.tbpgListaConsulta.Name = "tbpgListaConsulta";
            this.tbpgListaConsulta.TabIndex = 1;
            this.tbpgListaConsulta.BackColor = System.Drawing.Color.White;
            this.tbpgListaConsulta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListaConsulta.Text = "Lista e Consulta";
            // 
            // grpbxContas
            // 
            this.grpbxContas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left));
            this.grpbxContas.Controls.Add(this.lvContas);
            this.grpbxContas.Controls.Add(this.lblSaldoTotal);
            this.grpbxContas.Controls.Add(this.btnNovaConta);
            this.grpbxContas.Controls.Add(this.btnEditarConta);
            this.grpbxContas.Controls.Add(this.btnRemoverConta);
            this.grpbxContas.Location = new System.Drawing.Point(8, 6);
            this.grpbxContas.Name = "grpbxContas";
            this.grpbxContas.Size = new System.Drawing.Size(400, 500);
            this.grpbxContas.TabIndex = 2;
            this.grpbxContas.TabStop = false;
            this.grpbxContas.Text = "Contas";
            // 
            // lvContas
            // 
            this.lvContas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lvContas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colConta,
            this.colSaldoInicial,
            this.colSaldo});
            this.lvContas.FullRowSelect = true;
            this.lvContas.HideSelection = false;
            this.lvContas.MultiSelect = false;
            this.lvContas.Location = new System.Drawing.Point(12, 24);
            this.lvContas.Name = "lvContas";
            this.lvContas.Size = new System.Drawing.Size(376, 370);
            this.lvContas.TabIndex = 3;
            this.lvContas.UseCompatibleStateImageBehavior = false;
            this.lvContas.View = System.Windows.Forms.View.Details;
            this.lvContas.SelectedIndexChanged += new System.EventHandler(this.lvContas_SelectedIndexChanged);
            this.lvContas.DoubleClick += new System.EventHandler(this.btnEditarConta_Click);
            // 
            // colConta
            // 
            this.colConta.Text = "Conta";
            this.colConta.Width = 150;
            // 
            // colSaldoInicial
            // 
            this.colSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSaldoInicial.Text = "Saldo inicial";
            this.colSaldoInicial.Width = 100;
            // 
            // colSaldo
            // 
            this.colSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSaldo.Text = "Saldo";
            this.colSaldo.Width = 110;
            // 
            // lblSaldoTotal
            // 
            this.lblSaldoTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSaldoTotal.Location = new System.Drawing.Point(12, 405);
            this.lblSaldoTotal.Name = "lblSaldoTotal";
            this.lblSaldoTotal.TabIndex = 7;
            this.lblSaldoTotal.AutoSize = true;
            this.lblSaldoTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSaldoTotal.Text = "Saldo total:";
            // 
            // btnNovaConta
            // 
            this.btnNovaConta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnNovaConta.Location = new System.Drawing.Point(12, 445);
            this.btnNovaConta.Name = "btnNovaConta";
            this.btnNovaConta.Size = new System.Drawing.Size(118, 38);
            this.btnNovaConta.TabIndex = 8;
            this.btnNovaConta.Text = "Nova conta";
            this.btnNovaConta.Click += new System.EventHandler(this.btnNovaConta_Click);
            // 
            // btnEditarConta
            // 
            this.btnEditarConta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnEditarConta.Location = new System.Drawing.Point(136, 445);
            this.btnEditarConta.Name = "btnEditarConta";
            this.btnEditarConta.Size = new System.Drawing.Size(118, 38);
            this.btnEditarConta.TabIndex = 9;
            this.btnEditarConta.Text = "Editar conta";
            this.btnEditarConta.Click += new System.EventHandler(this.btnEditarConta_Click);
            // 
            // btnRemoverConta
            // 
            this.btnRemoverConta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnRemoverConta.Location = new System.Drawing.Point(260, 445);
            this.btnRemoverConta.Name = "btnRemoverConta";
            this.btnRemoverConta.Size = new System.Drawing.Size(128, 38);
            this.btnRemoverConta.TabIndex = 10;
            this.btnRemoverConta.Text = "Remover conta";
            this.btnRemoverConta.Click += new System.EventHandler(this.btnRemoverConta_Click);
            // 
            // grpbxExtrato
            // 
            this.grpbxExtrato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.grpbxExtrato.Controls.Add(this.lblPeriodo);
            this.grpbxExtrato.Controls.Add(this.dtpInicio);
            this.grpbxExtrato.Controls.Add(this.lblAte);
            this.grpbxExtrato.Controls.Add(this.dtpFim);
            this.grpbxExtrato.Controls.Add(this.btnFiltrar);
            this.grpbxExtrato.Controls.Add(this.lvMovimentacoes);
            this.grpbxExtrato.Controls.Add(this.lblReceitas);
            this.grpbxExtrato.Controls.Add(this.lblGastos);
            this.grpbxExtrato.Controls.Add(this.lblSaldo);
            this.grpbxExtrato.Controls.Add(this.btnCredito);
            this.grpbxExtrato.Controls.Add(this.btnDebito);
            this.grpbxExtrato.Controls.Add(this.btnTransferencia);
            this.grpbxExtrato.Controls.Add(this.btnEditarMovimentacao);
            this.grpbxExtrato.Controls.Add(this.btnRemoverMovimentacao);
            this.grpbxExtrato.Location = new System.Drawing.Point(416, 6);
            this.grpbxExtrato.Name = "grpbxExtrato";
            this.grpbxExtrato.Size = new System.Drawing.Size(668, 500);
            this.grpbxExtrato.TabIndex = 11;
            this.grpbxExtrato.TabStop = false;
            this.grpbxExtrato.Text = "Extrato";
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(12, 28);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.TabIndex = 12;
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Text = "Período";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Location = new System.Drawing.Point(70, 24);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(120, 25);
            this.dtpInicio.TabIndex = 13;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblAte
            // 
            this.lblAte.Location = new System.Drawing.Point(196, 28);
            this.lblAte.Name = "lblAte";
            this.lblAte.TabIndex = 14;
            this.lblAte.AutoSize = true;
            this.lblAte.Text = "até";
            // 
            // dtpFim
            // 
            this.dtpFim.Location = new System.Drawing.Point(226, 24);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(120, 25);
            this.dtpFim.TabIndex = 15;
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(356, 20);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(100, 32);
            this.btnFiltrar.TabIndex = 16;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // lvMovimentacoes
            // 
            this.lvMovimentacoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.lvMovimentacoes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colData,
            this.colTipo,
            this.colContaMov,
            this.colDestino,
            this.colCategoria,
            this.colDescricao,
            this.colValor});
            this.lvMovimentacoes.FullRowSelect = true;
            this.lvMovimentacoes.HideSelection = false;
            this.lvMovimentacoes.MultiSelect = false;
            this.lvMovimentacoes.Location = new System.Drawing.Point(12, 62);
            this.lvMovimentacoes.Name = "lvMovimentacoes";
            this.lvMovimentacoes.Size = new System.Drawing.Size(644, 332);
            this.lvMovimentacoes.TabIndex = 17;
            this.lvMovimentacoes.UseCompatibleStateImageBehavior = false;
            this.lvMovimentacoes.View = System.Windows.Forms.View.Details;
            this.lvMovimentacoes.SelectedIndexChanged += new System.EventHandler(this.lvMovimentacoes_SelectedIndexChanged);
            this.lvMovimentacoes.DoubleClick += new System.EventHandler(this.btnEditarMovimentacao_Click);
            // 
            // colData
            // 
            this.colData.Text = "Data";
            this.colData.Width = 78;
            // 
            // colTipo
            // 
            this.colTipo.Text = "Tipo";
            this.colTipo.Width = 90;
            // 
            // colContaMov
            // 
            this.colContaMov.Text = "Conta";
            this.colContaMov.Width = 85;
            // 
            // colDestino
            // 
            this.colDestino.Text = "Destino";
            this.colDestino.Width = 85;
            // 
            // colCategoria
            // 
            this.colCategoria.Text = "Categoria";
            this.colCategoria.Width = 100;
            // 
            // colDescricao
            // 
            this.colDescricao.Text = "Descrição";
            this.colDescricao.Width = 110;
            // 
            // colValor
            // 
            this.colValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colValor.Text = "Valor";
            this.colValor.Width = 90;
            // 
            // lblReceitas
            // 
            this.lblReceitas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblReceitas.Location = new System.Drawing.Point(12, 405);
            this.lblReceitas.Name = "lblReceitas";
            this.lblReceitas.TabIndex = 25;
            this.lblReceitas.AutoSize = true;
            this.lblReceitas.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblReceitas.Text = "Receitas:";
            // 
            // lblGastos
            // 
            this.lblGastos.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblGastos.Location = new System.Drawing.Point(185, 405);
            this.lblGastos.Name = "lblGastos";
            this.lblGastos.TabIndex = 26;
            this.lblGastos.AutoSize = true;
            this.lblGastos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGastos.Text = "Despesas:";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblSaldo.Location = new System.Drawing.Point(365, 405);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.TabIndex = 27;
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSaldo.Text = "Saldo:";
            // 
            // btnCredito
            // 
            this.btnCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnCredito.Location = new System.Drawing.Point(12, 445);
            this.btnCredito.Name = "btnCredito";
            this.btnCredito.Size = new System.Drawing.Size(100, 38);
            this.btnCredito.TabIndex = 28;
            this.btnCredito.Text = "Crédito";
            this.btnCredito.Click += new System.EventHandler(this.btnCredito_Click);
            // 
            // btnDebito
            // 
            this.btnDebito.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnDebito.Location = new System.Drawing.Point(118, 445);
            this.btnDebito.Name = "btnDebito";
            this.btnDebito.Size = new System.Drawing.Size(100, 38);
            this.btnDebito.TabIndex = 29;
            this.btnDebito.Text = "Débito";
            this.btnDebito.Click += new System.EventHandler(this.btnDebito_Click);
            // 
            // btnTransferencia
            // 
            this.btnTransferencia.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnTransferencia.Location = new System.Drawing.Point(224, 445);
            this.btnTransferencia.Name = "btnTransferencia";
            this.btnTransferencia.Size = new System.Drawing.Size(120, 38);
            this.btnTransferencia.TabIndex = 30;
            this.btnTransferencia.Text = "Transferência";
            this.btnTransferencia.Click += new System.EventHandler(this.btnTransferencia_Click);
            // 
            // btnEditarMovimentacao
            // 
            this.btnEditarMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnEditarMovimentacao.Location = new System.Drawing.Point(350, 445);
            this.btnEditarMovimentacao.Name = "btnEditarMovimentacao";
            this.btnEditarMovimentacao.Size = new System.Drawing.Size(100, 38);
            this.btnEditarMovimentacao.TabIndex = 31;
            this.btnEditarMovimentacao.Text = "Editar";
            this.btnEditarMovimentacao.Click += new System.EventHandler(this.btnEditarMovimentacao_Click);
            // 
            // btnRemoverMovimentacao
            // 
            this.btnRemoverMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnRemoverMovimentacao.Location = new System.Drawing.Point(456, 445);
            this.btnRemoverMovimentacao.Name = "btnRemoverMovimentacao";
            this.btnRemoverMovimentacao.Size = new System.Drawing.Size(100, 38);
            this.btnRemoverMovimentacao.TabIndex = 32;
            this.btnRemoverMovimentacao.Text = "Remover";
            this.btnRemoverMovimentacao.Click += new System.EventHandler(this.btnRemoverMovimentacao_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSair.Location = new System.Drawing.Point(963, 518);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(121, 38);
            this.btnSair.TabIndex = 33;
            this.btnSair.Text = "Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // tbpgConta
            // 
            this.tbpgConta.Controls.Add(this.lblStatusConta);
            this.tbpgConta.Controls.Add(this.grpbxConta);
            this.tbpgConta.Controls.Add(this.btnSalvarConta);
            this.tbpgConta.Controls.Add(this.btnCancelarConta);
            this.tbpgConta.Location = new System.Drawing.Point(4, 29);
            this.tbpgConta.Name = "tbpgConta";
            this.tbpgConta.TabIndex = 34;
            this.tbpgConta.BackColor = System.Drawing.Color.White;
            this.tbpgConta.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgConta.Text = "Conta";
            // 
            // lblStatusConta
            // 
            this.lblStatusConta.Location = new System.Drawing.Point(9, 6);
            this.lblStatusConta.Name = "lblStatusConta";
            this.lblStatusConta.Size = new System.Drawing.Size(113, 23);
            this.lblStatusConta.TabIndex = 35;
            this.lblStatusConta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.lblStatusConta.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusConta.ForeColor = System.Drawing.Color.White;
            this.lblStatusConta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatusConta.Text = "Inserindo";
            // 
            // grpbxConta
            // 
            this.grpbxConta.Controls.Add(this.lblNomeConta);
            this.grpbxConta.Controls.Add(this.txtNomeConta);
            this.grpbxConta.Controls.Add(this.lblSaldoInicial);
            this.grpbxConta.Controls.Add(this.txtSaldoInicial);
            this.grpbxConta.Location = new System.Drawing.Point(8, 36);
            this.grpbxConta.Name = "grpbxConta";
            this.grpbxConta.Size = new System.Drawing.Size(600, 90);
            this.grpbxConta.TabIndex = 36;
            this.grpbxConta.TabStop = false;
            this.grpbxConta.Text = "Conta";
            // 
            // lblNomeConta
            // 
            this.lblNomeConta.Location = new System.Drawing.Point(14, 22);
            this.lblNomeConta.Name = "lblNomeConta";
            this.lblNomeConta.TabIndex = 37;
            this.lblNomeConta.AutoSize = true;
            this.lblNomeConta.Text = "Nome";
            // 
            // txtNomeConta
            // 
            this.txtNomeConta.Location = new System.Drawing.Point(17, 42);
            this.txtNomeConta.Name = "txtNomeConta";
            this.txtNomeConta.Size = new System.Drawing.Size(300, 25);
            this.txtNomeConta.TabIndex = 38;
            // 
            // lblSaldoInicial
            // 
            this.lblSaldoInicial.Location = new System.Drawing.Point(333, 22);
            this.lblSaldoInicial.Name = "lblSaldoInicial";
            this.lblSaldoInicial.TabIndex = 39;
            this.lblSaldoInicial.AutoSize = true;
            this.lblSaldoInicial.Text = "Saldo inicial";
            // 
            // txtSaldoInicial
            // 
            this.txtSaldoInicial.Location = new System.Drawing.Point(336, 42);
            this.txtSaldoInicial.Name = "txtSaldoInicial";
            this.txtSaldoInicial.Size = new System.Drawing.Size(140, 25);
            this.txtSaldoInicial.TabIndex = 40;
            // 
            // btnSalvarConta
            // 
            this.btnSalvarConta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSalvarConta.Location = new System.Drawing.Point(836, 518);
            this.btnSalvarConta.Name = "btnSalvarConta";
            this.btnSalvarConta.Size = new System.Drawing.Size(121, 38);
            this.btnSalvarConta.TabIndex = 41;
            this.btnSalvarConta.Text = "Salvar";
            this.btnSalvarConta.Click += new System.EventHandler(this.btnSalvarConta_Click);
            // 
            // btnCancelarConta
            // 
            this.btnCancelarConta.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarConta.Location = new System.Drawing.Point(963, 518);
            this.btnCancelarConta.Name = "btnCancelarConta";
            this.btnCancelarConta.Size = new System.Drawing.Size(121, 38);
            this.btnCancelarConta.TabIndex = 42;
            this.btnCancelarConta.Text = "Cancelar";
            this.btnCancelarConta.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tbpgMovimentacao
            // 
            this.tbpgMovimentacao.Controls.Add(this.lblStatusMovimentacao);
            this.tbpgMovimentacao.Controls.Add(this.grpbxMovimentacao);
            this.tbpgMovimentacao.Controls.Add(this.btnSalvarMovimentacao);
            this.tbpgMovimentacao.Controls.Add(this.btnCancelarMovimentacao);
            this.tbpgMovimentacao.Location = new System.Drawing.Point(4, 29);
            this.tbpgMovimentacao.Name = "tbpgMovimentacao";
            this.tbpgMovimentacao.TabIndex = 43;
            this.tbpgMovimentacao.BackColor = System.Drawing.Color.White;
            this.tbpgMovimentacao.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgMovimentacao.Text = "Movimentação";
            // 
            // lblStatusMovimentacao
            // 
            this.lblStatusMovimentacao.Location = new System.Drawing.Point(9, 6);
            this.lblStatusMovimentacao.Name = "lblStatusMovimentacao";
            this.lblStatusMovimentacao.Size = new System.Drawing.Size(220, 23);
            this.lblStatusMovimentacao.TabIndex = 44;
            this.lblStatusMovimentacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.lblStatusMovimentacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusMovimentacao.ForeColor = System.Drawing.Color.White;
            this.lblStatusMovimentacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatusMovimentacao.Text = "Inserindo";
            // 
            // grpbxMovimentacao
            // 
            this.grpbxMovimentacao.Controls.Add(this.lblData);
            this.grpbxMovimentacao.Controls.Add(this.dtpData);
            this.grpbxMovimentacao.Controls.Add(this.lblValor);
            this.grpbxMovimentacao.Controls.Add(this.txtValor);
            this.grpbxMovimentacao.Controls.Add(this.lblConta);
            this.grpbxMovimentacao.Controls.Add(this.cbConta);
            this.grpbxMovimentacao.Controls.Add(this.lblContaDestino);
            this.grpbxMovimentacao.Controls.Add(this.cbContaDestino);
            this.grpbxMovimentacao.Controls.Add(this.lblCategoria);
            this.grpbxMovimentacao.Controls.Add(this.cbCategoria);
            this.grpbxMovimentacao.Controls.Add(this.lblDescricao);
            this.grpbxMovimentacao.Controls.Add(this.txtDescricao);
            this.grpbxMovimentacao.Location = new System.Drawing.Point(8, 36);
            this.grpbxMovimentacao.Name = "grpbxMovimentacao";
            this.grpbxMovimentacao.Size = new System.Drawing.Size(760, 150);
            this.grpbxMovimentacao.TabIndex = 45;
            this.grpbxMovimentacao.TabStop = false;
            this.grpbxMovimentacao.Text = "Movimentação";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(14, 22);
            this.lblData.Name = "lblData";
            this.lblData.TabIndex = 46;
            this.lblData.AutoSize = true;
            this.lblData.Text = "Data";
            // 
            // dtpData
            // 
            this.dtpData.Location = new System.Drawing.Point(17, 42);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(130, 25);
            this.dtpData.TabIndex = 47;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(163, 22);
            this.lblValor.Name = "lblValor";
            this.lblValor.TabIndex = 48;
            this.lblValor.AutoSize = true;
            this.lblValor.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(166, 42);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(130, 25);
            this.txtValor.TabIndex = 49;
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(312, 22);
            this.lblConta.Name = "lblConta";
            this.lblConta.TabIndex = 50;
            this.lblConta.AutoSize = true;
            this.lblConta.Text = "Conta";
            // 
            // cbConta
            // 
            this.cbConta.Location = new System.Drawing.Point(315, 42);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(200, 25);
            this.cbConta.TabIndex = 51;
            this.cbConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblContaDestino
            // 
            this.lblContaDestino.Location = new System.Drawing.Point(531, 22);
            this.lblContaDestino.Name = "lblContaDestino";
            this.lblContaDestino.TabIndex = 52;
            this.lblContaDestino.AutoSize = true;
            this.lblContaDestino.Text = "Conta de destino";
            // 
            // cbContaDestino
            // 
            this.cbContaDestino.Location = new System.Drawing.Point(534, 42);
            this.cbContaDestino.Name = "cbContaDestino";
            this.cbContaDestino.Size = new System.Drawing.Size(200, 25);
            this.cbContaDestino.TabIndex = 53;
            this.cbContaDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(14, 80);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.TabIndex = 54;
            this.lblCategoria.AutoSize = true;
            this.lblCategoria.Text = "Categoria";
            // 
            // cbCategoria
            // 
            this.cbCategoria.Location = new System.Drawing.Point(17, 100);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(279, 25);
            this.cbCategoria.TabIndex = 55;
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(312, 80);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.TabIndex = 56;
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(315, 100);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(419, 25);
            this.txtDescricao.TabIndex = 57;
            // 
            // btnSalvarMovimentacao
            // 
            this.btnSalvarMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSalvarMovimentacao.Location = new System.Drawing.Point(836, 518);
            this.btnSalvarMovimentacao.Name = "btnSalvarMovimentacao";
            this.btnSalvarMovimentacao.Size = new System.Drawing.Size(121, 38);
            this.btnSalvarMovimentacao.TabIndex = 58;
            this.btnSalvarMovimentacao.Text = "Salvar";
            this.btnSalvarMovimentacao.Click += new System.EventHandler(this.btnSalvarMovimentacao_Click);
            // 
            // btnCancelarMovimentacao
            // 
            this.btnCancelarMovimentacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancelarMovimentacao.Location = new System.Drawing.Point(963, 518);
            this.btnCancelarMovimentacao.Name = "btnCancelarMovimentacao";
            this.btnCancelarMovimentacao.Size = new System.Drawing.Size(121, 38);
            this.btnCancelarMovimentacao.TabIndex = 59;
            this.btnCancelarMovimentacao.Text = "Cancelar";
            this.btnCancelarMovimentacao.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Financeiro";
            this.Controls.Add(this.tbctrlDados);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmFinanceiro";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFinanceiro_FormClosed);
            this.Load += new System.EventHandler(this.frmFinanceiro_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmFinanceiro_KeyPress);
            this.tbctrlDados.ResumeLayout(false);
            this.tbpgListaConsulta.ResumeLayout(false);
            this.tbpgListaConsulta.PerformLayout();
            this.grpbxContas.ResumeLayout(false);
            this.grpbxContas.PerformLayout();
            this.grpbxExtrato.ResumeLayout(false);
            this.grpbxExtrato.PerformLayout();
            this.tbpgConta.ResumeLayout(false);
            this.tbpgConta.PerformLayout();
            this.grpbxConta.ResumeLayout(false);
            this.grpbxConta.PerformLayout();
            this.tbpgMovimentacao.ResumeLayout(false);
            this.tbpgMovimentacao.PerformLayout();
            this.grpbxMovimentacao.ResumeLayout(false);
            this.grpbxMovimentacao.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private frmFinanceiro.CustomTabControl tbctrlDados;
        private System.Windows.Forms.TabPage tbpgListaConsulta;
        private System.Windows.Forms.GroupBox grpbxContas;
        private System.Windows.Forms.ListView lvContas;
        private System.Windows.Forms.ColumnHeader colConta;
        private System.Windows.Forms.ColumnHeader colSaldoInicial;
        private System.Windows.Forms.ColumnHeader colSaldo;
        private System.Windows.Forms.Label lblSaldoTotal;
        private System.Windows.Forms.Button btnNovaConta;
        private System.Windows.Forms.Button btnEditarConta;
        private System.Windows.Forms.Button btnRemoverConta;
        private System.Windows.Forms.GroupBox grpbxExtrato;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Button btnFiltrar;
        private System.Windows.Forms.ListView lvMovimentacoes;
        private System.Windows.Forms.ColumnHeader colData;
        private System.Windows.Forms.ColumnHeader colTipo;
        private System.Windows.Forms.ColumnHeader colContaMov;
        private System.Windows.Forms.ColumnHeader colDestino;
        private System.Windows.Forms.ColumnHeader colCategoria;
        private System.Windows.Forms.ColumnHeader colDescricao;
        private System.Windows.Forms.ColumnHeader colValor;
        private System.Windows.Forms.Label lblReceitas;
        private System.Windows.Forms.Label lblGastos;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.Button btnCredito;
        private System.Windows.Forms.Button btnDebito;
        private System.Windows.Forms.Button btnTransferencia;
        private System.Windows.Forms.Button btnEditarMovimentacao;
        private System.Windows.Forms.Button btnRemoverMovimentacao;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.TabPage tbpgConta;
        private System.Windows.Forms.Label lblStatusConta;
        private System.Windows.Forms.GroupBox grpbxConta;
        private System.Windows.Forms.Label lblNomeConta;
        private System.Windows.Forms.TextBox txtNomeConta;
        private System.Windows.Forms.Label lblSaldoInicial;
        private System.Windows.Forms.TextBox txtSaldoInicial;
        private System.Windows.Forms.Button btnSalvarConta;
        private System.Windows.Forms.Button btnCancelarConta;
        private System.Windows.Forms.TabPage tbpgMovimentacao;
        private System.Windows.Forms.Label lblStatusMovimentacao;
        private System.Windows.Forms.GroupBox grpbxMovimentacao;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.DateTimePicker dtpData;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.ComboBox cbConta;
        private System.Windows.Forms.Label lblContaDestino;
        private System.Windows.Forms.ComboBox cbContaDestino;
        private System.Windows.Forms.Label lblCategoria;
        private System.Windows.Forms.ComboBox cbCategoria;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Button btnSalvarMovimentacao;
        private System.Windows.Forms.Button btnCancelarMovimentacao;
    }
}
