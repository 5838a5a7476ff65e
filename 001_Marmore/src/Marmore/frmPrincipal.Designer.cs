namespace Marmore
{
    partial class frmPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.mnuCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.meusDadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.empresaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProdutosAcessorios = new System.Windows.Forms.ToolStripMenuItem();
            this.entregasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.usuáriosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSair = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMovimentacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPedidosFabrica = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrcamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPedidoVenda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parcelasEmAbertoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comissõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeiroToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSobras = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJanelas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIndiceAjuda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.vídeosExplicativosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enviarSugestõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sugestõesReclamaçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verificarAtualizaçãoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSobre = new System.Windows.Forms.ToolStripMenuItem();
            this.revendaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produtoBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simularProdutoEmpresaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pritaTecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarArquivosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produtoCargaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regiõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnDashboard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCliente = new System.Windows.Forms.ToolStripButton();
            this.btnProdutoAcessorio = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInsumos = new System.Windows.Forms.ToolStripButton();
            this.btnPedido = new System.Windows.Forms.ToolStripButton();
            this.btnVenda = new System.Windows.Forms.ToolStripButton();
            this.btnFinanceiro = new System.Windows.Forms.ToolStripButton();
            this.btnParcelaEmAberto = new System.Windows.Forms.ToolStripButton();
            this.btnEntregas = new System.Windows.Forms.ToolStripButton();
            this.btnVisitas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFeedback = new System.Windows.Forms.ToolStripButton();
            this.btnTutoriais = new System.Windows.Forms.ToolStripButton();
            this.btnLogOff = new System.Windows.Forms.ToolStripButton();
            this.btnSair = new System.Windows.Forms.ToolStripButton();
            this.imglstMenu = new System.Windows.Forms.ImageList(this.components);
            this.mnuToolbar = new System.Windows.Forms.ImageList(this.components);
            this.tmrDataHora = new System.Windows.Forms.Timer(this.components);
            this.toolStripWindows = new System.Windows.Forms.ToolStrip();
            this.tmrToolBarWindows = new System.Windows.Forms.Timer(this.components);
            this.toolStripTrial = new System.Windows.Forms.ToolStrip();
            this.lblTrialAviso = new System.Windows.Forms.ToolStripLabel();
            this.lblTrialPeriodo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnComprarVersao = new System.Windows.Forms.ToolStripButton();
            this.lblNomeUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNomeEmpresa = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblVersao = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblConexao = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDataHora = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.lblFuncaoUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.toolStripTrial.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCadastros,
            this.mnuMovimentacao,
            this.mnuRelatorios,
            this.financeiroToolStripMenuItem,
            this.mnuFerramentas,
            this.mnuJanelas,
            this.mnuAjuda,
            this.revendaToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.MdiWindowListItem = this.mnuJanelas;
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1015, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // mnuCadastros
            // 
            this.mnuCadastros.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meusDadosToolStripMenuItem,
            this.mnuClientes,
            this.empresaToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mnuProdutosAcessorios,
            this.entregasToolStripMenuItem,
            this.visitasToolStripMenuItem,
            this.toolStripMenuItem4,
            this.usuáriosToolStripMenuItem,
            this.toolStripSeparator1,
            this.mnuSair});
            this.mnuCadastros.Name = "mnuCadastros";
            this.mnuCadastros.Size = new System.Drawing.Size(71, 20);
            this.mnuCadastros.Text = "Cadastros";
            // 
            // meusDadosToolStripMenuItem
            // 
            this.meusDadosToolStripMenuItem.Image = global::Marmore.Properties.Resources.user;
            this.meusDadosToolStripMenuItem.Name = "meusDadosToolStripMenuItem";
            this.meusDadosToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.meusDadosToolStripMenuItem.Text = "Meus Dados";
            this.meusDadosToolStripMenuItem.Click += new System.EventHandler(this.meusDadosToolStripMenuItem_Click);
            // 
            // mnuClientes
            // 
            this.mnuClientes.Image = global::Marmore.Properties.Resources.archive_customer;
            this.mnuClientes.Name = "mnuClientes";
            this.mnuClientes.Size = new System.Drawing.Size(139, 22);
            this.mnuClientes.Text = "Clientes";
            this.mnuClientes.Click += new System.EventHandler(this.mnuClientes_Click);
            // 
            // empresaToolStripMenuItem
            // 
            this.empresaToolStripMenuItem.Image = global::Marmore.Properties.Resources.company;
            this.empresaToolStripMenuItem.Name = "empresaToolStripMenuItem";
            this.empresaToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.empresaToolStripMenuItem.Text = "Empresa";
            this.empresaToolStripMenuItem.Click += new System.EventHandler(this.empresaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 6);
            // 
            // mnuProdutosAcessorios
            // 
            this.mnuProdutosAcessorios.Image = global::Marmore.Properties.Resources.shipment;
            this.mnuProdutosAcessorios.Name = "mnuProdutosAcessorios";
            this.mnuProdutosAcessorios.Size = new System.Drawing.Size(139, 22);
            this.mnuProdutosAcessorios.Text = "Produtos";
            this.mnuProdutosAcessorios.Click += new System.EventHandler(this.mnuProdutosAcessorios_Click);
            // 
            // entregasToolStripMenuItem
            // 
            this.entregasToolStripMenuItem.Image = global::Marmore.Properties.Resources.shipment_arrow_right1;
            this.entregasToolStripMenuItem.Name = "entregasToolStripMenuItem";
            this.entregasToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.entregasToolStripMenuItem.Text = "Entregas";
            this.entregasToolStripMenuItem.Click += new System.EventHandler(this.entregasToolStripMenuItem_Click);
            // 
            // visitasToolStripMenuItem
            // 
            this.visitasToolStripMenuItem.Image = global::Marmore.Properties.Resources.order;
            this.visitasToolStripMenuItem.Name = "visitasToolStripMenuItem";
            this.visitasToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.visitasToolStripMenuItem.Text = "Visitas";
            this.visitasToolStripMenuItem.Click += new System.EventHandler(this.visitasToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(136, 6);
            // 
            // usuáriosToolStripMenuItem
            // 
            this.usuáriosToolStripMenuItem.Image = global::Marmore.Properties.Resources.user_group;
            this.usuáriosToolStripMenuItem.Name = "usuáriosToolStripMenuItem";
            this.usuáriosToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.usuáriosToolStripMenuItem.Text = "Usuários";
            this.usuáriosToolStripMenuItem.Click += new System.EventHandler(this.usuáriosToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // mnuSair
            // 
            this.mnuSair.Image = global::Marmore.Properties.Resources.close_window;
            this.mnuSair.Name = "mnuSair";
            this.mnuSair.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuSair.Size = new System.Drawing.Size(139, 22);
            this.mnuSair.Text = "Sair";
            this.mnuSair.Click += new System.EventHandler(this.mnuSair_Click);
            // 
            // mnuMovimentacao
            // 
            this.mnuMovimentacao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOrcamentos,
            this.mnuPedidoVenda,
            this.mnuPedidosFabrica});
            this.mnuMovimentacao.Name = "mnuMovimentacao";
            this.mnuMovimentacao.Size = new System.Drawing.Size(99, 20);
            this.mnuMovimentacao.Text = "Movimentação";
            // 
            // mnuOrcamentos
            // 
            this.mnuOrcamentos.Image = global::Marmore.Properties.Resources.order;
            this.mnuOrcamentos.Name = "mnuOrcamentos";
            this.mnuOrcamentos.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuOrcamentos.Size = new System.Drawing.Size(175, 22);
            this.mnuOrcamentos.Text = "&Pedidos";
            this.mnuOrcamentos.Click += new System.EventHandler(this.mnuOrcamentos_Click);
            // 
            // mnuPedidoVenda
            // 
            this.mnuPedidoVenda.Image = global::Marmore.Properties.Resources.order_banknote;
            this.mnuPedidoVenda.Name = "mnuPedidoVenda";
            this.mnuPedidoVenda.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuPedidoVenda.Size = new System.Drawing.Size(175, 22);
            this.mnuPedidoVenda.Text = "&Orçamento";
            this.mnuPedidoVenda.Click += new System.EventHandler(this.mnuPedidoVenda_Click);
            // 
            // mnuPedidosFabrica
            // 
            this.mnuPedidosFabrica.Name = "mnuPedidosFabrica";
            this.mnuPedidosFabrica.Size = new System.Drawing.Size(175, 22);
            this.mnuPedidosFabrica.Text = "Pedidos da Fábrica";
            this.mnuPedidosFabrica.Click += new System.EventHandler(this.mnuPedidosFabrica_Click);
            // 
            // mnuRelatorios
            // 
            this.mnuRelatorios.Name = "mnuRelatorios";
            this.mnuRelatorios.Size = new System.Drawing.Size(76, 20);
            this.mnuRelatorios.Text = "Dashboard";
            this.mnuRelatorios.Click += new System.EventHandler(this.mnuRelatorios_Click);
            // 
            // financeiroToolStripMenuItem
            // 
            this.financeiroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parcelasEmAbertoToolStripMenuItem,
            this.categoriasToolStripMenuItem,
            this.comissõesToolStripMenuItem,
            this.financeiroToolStripMenuItem1});
            this.financeiroToolStripMenuItem.Name = "financeiroToolStripMenuItem";
            this.financeiroToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.financeiroToolStripMenuItem.Text = "Financeiro";
            // 
            // parcelasEmAbertoToolStripMenuItem
            // 
            this.parcelasEmAbertoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("parcelasEmAbertoToolStripMenuItem.Image")));
            this.parcelasEmAbertoToolStripMenuItem.Name = "parcelasEmAbertoToolStripMenuItem";
            this.parcelasEmAbertoToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.parcelasEmAbertoToolStripMenuItem.Text = "Parcelas em aberto";
            this.parcelasEmAbertoToolStripMenuItem.Click += new System.EventHandler(this.parcelasEmAbertoToolStripMenuItem_Click);
            // 
            // categoriasToolStripMenuItem
            // 
            this.categoriasToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("categoriasToolStripMenuItem.Image")));
            this.categoriasToolStripMenuItem.Name = "categoriasToolStripMenuItem";
            this.categoriasToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.categoriasToolStripMenuItem.Text = "Categorias";
            this.categoriasToolStripMenuItem.Click += new System.EventHandler(this.categoriasToolStripMenuItem_Click);
            // 
            // comissõesToolStripMenuItem
            // 
            this.comissõesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("comissõesToolStripMenuItem.Image")));
            this.comissõesToolStripMenuItem.Name = "comissõesToolStripMenuItem";
            this.comissõesToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.comissõesToolStripMenuItem.Text = "Comissões";
            this.comissõesToolStripMenuItem.Click += new System.EventHandler(this.comissõesToolStripMenuItem_Click);
            // 
            // financeiroToolStripMenuItem1
            // 
            this.financeiroToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("financeiroToolStripMenuItem1.Image")));
            this.financeiroToolStripMenuItem1.Name = "financeiroToolStripMenuItem1";
            this.financeiroToolStripMenuItem1.Size = new System.Drawing.Size(174, 22);
            this.financeiroToolStripMenuItem1.Text = "Financeiro";
            this.financeiroToolStripMenuItem1.Click += new System.EventHandler(this.financeiroToolStripMenuItem1_Click);
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSobras});
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new System.Drawing.Size(84, 20);
            this.mnuFerramentas.Text = "Ferramentas";
            // 
            // mnuSobras
            // 
            this.mnuSobras.Image = global::Marmore.Properties.Resources.gear;
            this.mnuSobras.Name = "mnuSobras";
            this.mnuSobras.Size = new System.Drawing.Size(109, 22);
            this.mnuSobras.Text = "Sobras";
            this.mnuSobras.Click += new System.EventHandler(this.mnuSobras_Click);
            // 
            // mnuJanelas
            // 
            this.mnuJanelas.Name = "mnuJanelas";
            this.mnuJanelas.Size = new System.Drawing.Size(56, 20);
            this.mnuJanelas.Text = "Janelas";
            // 
            // mnuAjuda
            // 
            this.mnuAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIndiceAjuda,
            this.toolStripMenuItem2,
            this.vídeosExplicativosToolStripMenuItem,
            this.enviarSugestõesToolStripMenuItem,
            this.sugestõesReclamaçõesToolStripMenuItem,
            this.verificarAtualizaçãoToolStripMenuItem,
            this.toolStripMenuItem3,
            this.mnuSobre});
            this.mnuAjuda.Name = "mnuAjuda";
            this.mnuAjuda.Size = new System.Drawing.Size(50, 20);
            this.mnuAjuda.Text = "Ajuda";
            // 
            // mnuIndiceAjuda
            // 
            this.mnuIndiceAjuda.Name = "mnuIndiceAjuda";
            this.mnuIndiceAjuda.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuIndiceAjuda.Size = new System.Drawing.Size(183, 22);
            this.mnuIndiceAjuda.Text = "Índice da Ajuda";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 6);
            // 
            // vídeosExplicativosToolStripMenuItem
            // 
            this.vídeosExplicativosToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vídeosExplicativosToolStripMenuItem.Image")));
            this.vídeosExplicativosToolStripMenuItem.Name = "vídeosExplicativosToolStripMenuItem";
            this.vídeosExplicativosToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.vídeosExplicativosToolStripMenuItem.Text = "Vídeos explicativos";
            this.vídeosExplicativosToolStripMenuItem.Click += new System.EventHandler(this.vídeosExplicativosToolStripMenuItem_Click);
            // 
            // enviarSugestõesToolStripMenuItem
            // 
            this.enviarSugestõesToolStripMenuItem.Name = "enviarSugestõesToolStripMenuItem";
            this.enviarSugestõesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.enviarSugestõesToolStripMenuItem.Text = "Enviar Sugestões";
            this.enviarSugestõesToolStripMenuItem.Click += new System.EventHandler(this.enviarSugestõesToolStripMenuItem_Click);
            // 
            // sugestõesReclamaçõesToolStripMenuItem
            // 
            this.sugestõesReclamaçõesToolStripMenuItem.Name = "sugestõesReclamaçõesToolStripMenuItem";
            this.sugestõesReclamaçõesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.sugestõesReclamaçõesToolStripMenuItem.Text = "Reportar um erro";
            this.sugestõesReclamaçõesToolStripMenuItem.Click += new System.EventHandler(this.sugestõesReclamaçõesToolStripMenuItem_Click);
            // 
            // verificarAtualizaçãoToolStripMenuItem
            // 
            this.verificarAtualizaçãoToolStripMenuItem.Name = "verificarAtualizaçãoToolStripMenuItem";
            this.verificarAtualizaçãoToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.verificarAtualizaçãoToolStripMenuItem.Text = "Verificar atualizações";
            this.verificarAtualizaçãoToolStripMenuItem.Click += new System.EventHandler(this.verificarAtualizaçãoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(180, 6);
            // 
            // mnuSobre
            // 
            this.mnuSobre.Image = global::Marmore.Properties.Resources.info;
            this.mnuSobre.Name = "mnuSobre";
            this.mnuSobre.Size = new System.Drawing.Size(183, 22);
            this.mnuSobre.Text = "Sobre...";
            this.mnuSobre.Click += new System.EventHandler(this.mnuSobre_Click);
            // 
            // revendaToolStripMenuItem
            // 
            this.revendaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.revendasToolStripMenuItem,
            this.produtoBaseToolStripMenuItem,
            this.simularProdutoEmpresaToolStripMenuItem,
            this.pritaTecToolStripMenuItem,
            this.importarArquivosToolStripMenuItem,
            this.produtoCargaToolStripMenuItem,
            this.regiõesToolStripMenuItem,
            this.planosToolStripMenuItem});
            this.revendaToolStripMenuItem.Name = "revendaToolStripMenuItem";
            this.revendaToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.revendaToolStripMenuItem.Text = "Administrativo";
            this.revendaToolStripMenuItem.Visible = false;
            // 
            // revendasToolStripMenuItem
            // 
            this.revendasToolStripMenuItem.Name = "revendasToolStripMenuItem";
            this.revendasToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.revendasToolStripMenuItem.Text = "Empresas";
            this.revendasToolStripMenuItem.Click += new System.EventHandler(this.revendasToolStripMenuItem_Click);
            // 
            // produtoBaseToolStripMenuItem
            // 
            this.produtoBaseToolStripMenuItem.Name = "produtoBaseToolStripMenuItem";
            this.produtoBaseToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.produtoBaseToolStripMenuItem.Text = "Produto Base";
            this.produtoBaseToolStripMenuItem.Click += new System.EventHandler(this.produtoBaseToolStripMenuItem_Click);
            // 
            // simularProdutoEmpresaToolStripMenuItem
            // 
            this.simularProdutoEmpresaToolStripMenuItem.Name = "simularProdutoEmpresaToolStripMenuItem";
            this.simularProdutoEmpresaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.simularProdutoEmpresaToolStripMenuItem.Text = "Simular Produto Empresa";
            this.simularProdutoEmpresaToolStripMenuItem.Click += new System.EventHandler(this.simularProdutoEmpresaToolStripMenuItem_Click);
            // 
            // pritaTecToolStripMenuItem
            // 
            this.pritaTecToolStripMenuItem.Name = "pritaTecToolStripMenuItem";
            this.pritaTecToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.pritaTecToolStripMenuItem.Text = "PritaTec";
            this.pritaTecToolStripMenuItem.Click += new System.EventHandler(this.pritaTecToolStripMenuItem_Click);
            // 
            // importarArquivosToolStripMenuItem
            // 
            this.importarArquivosToolStripMenuItem.Name = "importarArquivosToolStripMenuItem";
            this.importarArquivosToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.importarArquivosToolStripMenuItem.Text = "Importar Arquivos";
            this.importarArquivosToolStripMenuItem.Click += new System.EventHandler(this.importarArquivosToolStripMenuItem_Click);
            // 
            // produtoCargaToolStripMenuItem
            // 
            this.produtoCargaToolStripMenuItem.Name = "produtoCargaToolStripMenuItem";
            this.produtoCargaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.produtoCargaToolStripMenuItem.Text = "Produto Carga";
            this.produtoCargaToolStripMenuItem.Click += new System.EventHandler(this.produtoCargaToolStripMenuItem_Click);
            // 
            // planosToolStripMenuItem
            // 
            this.planosToolStripMenuItem.Name = "planosToolStripMenuItem";
            this.planosToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.planosToolStripMenuItem.Text = "Planos";
            this.planosToolStripMenuItem.Visible = false;
            this.planosToolStripMenuItem.Click += new System.EventHandler(this.planosToolStripMenuItem_Click);
            // 
            // regiõesToolStripMenuItem
            // 
            this.regiõesToolStripMenuItem.Name = "regiõesToolStripMenuItem";
            this.regiõesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.regiõesToolStripMenuItem.Text = "Regiões";
            this.regiõesToolStripMenuItem.Click += new System.EventHandler(this.regiõesToolStripMenuItem_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.AutoSize = false;
            this.toolStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDashboard,
            this.toolStripSeparator4,
            this.btnCliente,
            this.btnProdutoAcessorio,
            this.toolStripSeparator2,
            this.btnInsumos,
            this.btnPedido,
            this.btnVenda,
            this.btnFinanceiro,
            this.btnParcelaEmAberto,
            this.btnEntregas,
            this.btnVisitas,
            this.toolStripSeparator3,
            this.btnFeedback,
            this.btnTutoriais,
            this.btnLogOff,
            this.btnSair});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripMain.Size = new System.Drawing.Size(1015, 73);
            this.toolStripMain.Stretch = true;
            this.toolStripMain.TabIndex = 3;
            this.toolStripMain.Text = "Clientes";
            // 
            // btnDashboard
            // 
            this.btnDashboard.AutoSize = false;
            this.btnDashboard.Image = ((System.Drawing.Image)(resources.GetObject("btnDashboard.Image")));
            this.btnDashboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDashboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDashboard.Name = "btnDashboard";
            this.btnDashboard.Size = new System.Drawing.Size(76, 70);
            this.btnDashboard.Text = "Relatórios";
            this.btnDashboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDashboard.Click += new System.EventHandler(this.btnDashboard_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 73);
            // 
            // btnCliente
            // 
            this.btnCliente.AutoSize = false;
            this.btnCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCliente.Image")));
            this.btnCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(76, 70);
            this.btnCliente.Text = "Clientes";
            this.btnCliente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // btnProdutoAcessorio
            // 
            this.btnProdutoAcessorio.Image = ((System.Drawing.Image)(resources.GetObject("btnProdutoAcessorio.Image")));
            this.btnProdutoAcessorio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnProdutoAcessorio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProdutoAcessorio.Name = "btnProdutoAcessorio";
            this.btnProdutoAcessorio.Size = new System.Drawing.Size(59, 70);
            this.btnProdutoAcessorio.Text = "Produtos";
            this.btnProdutoAcessorio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnProdutoAcessorio.Click += new System.EventHandler(this.btnProdutoAcessorio_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 73);
            // 
            // btnInsumos
            // 
            this.btnInsumos.AutoSize = false;
            this.btnInsumos.Image = global::Marmore.Properties.Resources.Cartoon_Carrinho_de_Compras_PNG;
            this.btnInsumos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsumos.Name = "btnInsumos";
            this.btnInsumos.Size = new System.Drawing.Size(80, 70);
            this.btnInsumos.Text = "Insumos";
            this.btnInsumos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnInsumos.Click += new System.EventHandler(this.btnInsumos_Click);
            // 
            // btnPedido
            // 
            this.btnPedido.AutoSize = false;
            this.btnPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnPedido.Image")));
            this.btnPedido.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPedido.Name = "btnPedido";
            this.btnPedido.Size = new System.Drawing.Size(80, 70);
            this.btnPedido.Text = "Pedidos";
            this.btnPedido.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPedido.Click += new System.EventHandler(this.btnOrcamento_Click);
            // 
            // btnVenda
            // 
            this.btnVenda.AutoSize = false;
            this.btnVenda.Image = ((System.Drawing.Image)(resources.GetObject("btnVenda.Image")));
            this.btnVenda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnVenda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVenda.Name = "btnVenda";
            this.btnVenda.Size = new System.Drawing.Size(80, 70);
            this.btnVenda.Text = "Orçamento";
            this.btnVenda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVenda.Click += new System.EventHandler(this.btnPedidoVenda_Click);
            // 
            // btnFinanceiro
            // 
            this.btnFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("btnFinanceiro.Image")));
            this.btnFinanceiro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFinanceiro.Name = "btnFinanceiro";
            this.btnFinanceiro.Size = new System.Drawing.Size(66, 70);
            this.btnFinanceiro.Text = "Financeiro";
            this.btnFinanceiro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFinanceiro.Visible = false;
            this.btnFinanceiro.Click += new System.EventHandler(this.btnFinanceiro_Click);
            // 
            // btnParcelaEmAberto
            // 
            this.btnParcelaEmAberto.Image = ((System.Drawing.Image)(resources.GetObject("btnParcelaEmAberto.Image")));
            this.btnParcelaEmAberto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnParcelaEmAberto.Name = "btnParcelaEmAberto";
            this.btnParcelaEmAberto.Size = new System.Drawing.Size(113, 70);
            this.btnParcelaEmAberto.Text = "Parcelas em Aberto";
            this.btnParcelaEmAberto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnParcelaEmAberto.Visible = false;
            this.btnParcelaEmAberto.Click += new System.EventHandler(this.btnParcelaEmAberto_Click);
            // 
            // btnEntregas
            // 
            this.btnEntregas.AutoSize = false;
            this.btnEntregas.Image = global::Marmore.Properties.Resources.shipment_arrow_right;
            this.btnEntregas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEntregas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEntregas.Name = "btnEntregas";
            this.btnEntregas.Size = new System.Drawing.Size(80, 70);
            this.btnEntregas.Text = "Entregas";
            this.btnEntregas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEntregas.Click += new System.EventHandler(this.btnEntregas_Click);
            // 
            // btnVisitas
            // 
            this.btnVisitas.AutoSize = false;
            this.btnVisitas.Image = global::Marmore.Properties.Resources.proforma_shipment;
            this.btnVisitas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnVisitas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVisitas.Name = "btnVisitas";
            this.btnVisitas.Size = new System.Drawing.Size(80, 70);
            this.btnVisitas.Text = "Visitas";
            this.btnVisitas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVisitas.Click += new System.EventHandler(this.btnVisitas_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 73);
            // 
            // btnFeedback
            // 
            this.btnFeedback.Image = ((System.Drawing.Image)(resources.GetObject("btnFeedback.Image")));
            this.btnFeedback.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFeedback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.Size = new System.Drawing.Size(99, 67);
            this.btnFeedback.Text = "Enviar Sugestões";
            this.btnFeedback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFeedback.ToolTipText = "Feedback";
            this.btnFeedback.Click += new System.EventHandler(this.enviarSugestõesToolStripMenuItem_Click);
            // 
            // btnTutoriais
            // 
            this.btnTutoriais.AutoSize = false;
            this.btnTutoriais.Image = ((System.Drawing.Image)(resources.GetObject("btnTutoriais.Image")));
            this.btnTutoriais.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTutoriais.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTutoriais.Name = "btnTutoriais";
            this.btnTutoriais.RightToLeftAutoMirrorImage = true;
            this.btnTutoriais.Size = new System.Drawing.Size(80, 70);
            this.btnTutoriais.Text = "Tutoriais";
            this.btnTutoriais.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnTutoriais.Visible = false;
            this.btnTutoriais.Click += new System.EventHandler(this.btnTutoriais_Click);
            // 
            // btnLogOff
            // 
            this.btnLogOff.AutoSize = false;
            this.btnLogOff.Image = ((System.Drawing.Image)(resources.GetObject("btnLogOff.Image")));
            this.btnLogOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnLogOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLogOff.Name = "btnLogOff";
            this.btnLogOff.Size = new System.Drawing.Size(76, 70);
            this.btnLogOff.Text = "Log Off";
            this.btnLogOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLogOff.Click += new System.EventHandler(this.btnLogOff_Click);
            // 
            // btnSair
            // 
            this.btnSair.AutoSize = false;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(76, 70);
            this.btnSair.Text = "Sair";
            this.btnSair.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSair.Click += new System.EventHandler(this.mnuSair_Click);
            // 
            // imglstMenu
            // 
            this.imglstMenu.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imglstMenu.ImageSize = new System.Drawing.Size(16, 16);
            this.imglstMenu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mnuToolbar
            // 
            this.mnuToolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mnuToolbar.ImageSize = new System.Drawing.Size(48, 48);
            this.mnuToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tmrDataHora
            // 
            this.tmrDataHora.Enabled = true;
            this.tmrDataHora.Interval = 3000;
            this.tmrDataHora.Tick += new System.EventHandler(this.tmrDataHora_Tick);
            // 
            // toolStripWindows
            // 
            this.toolStripWindows.Location = new System.Drawing.Point(0, 97);
            this.toolStripWindows.Name = "toolStripWindows";
            this.toolStripWindows.Size = new System.Drawing.Size(1015, 25);
            this.toolStripWindows.TabIndex = 7;
            this.toolStripWindows.Text = "toolStrip1";
            // 
            // tmrToolBarWindows
            // 
            this.tmrToolBarWindows.Enabled = true;
            this.tmrToolBarWindows.Interval = 500;
            this.tmrToolBarWindows.Tick += new System.EventHandler(this.tmrToolBarWindows_Tick);
            // 
            // toolStripTrial
            // 
            this.toolStripTrial.BackColor = System.Drawing.SystemColors.Info;
            this.toolStripTrial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTrialAviso,
            this.lblTrialPeriodo,
            this.toolStripSeparator5,
            this.btnComprarVersao});
            this.toolStripTrial.Location = new System.Drawing.Point(0, 122);
            this.toolStripTrial.Name = "toolStripTrial";
            this.toolStripTrial.Size = new System.Drawing.Size(1015, 25);
            this.toolStripTrial.TabIndex = 9;
            this.toolStripTrial.Visible = false;
            // 
            // lblTrialAviso
            // 
            this.lblTrialAviso.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrialAviso.Image = global::Marmore.Properties.Resources.warning;
            this.lblTrialAviso.Name = "lblTrialAviso";
            this.lblTrialAviso.Size = new System.Drawing.Size(277, 22);
            this.lblTrialAviso.Text = "Atenção! Está é uma versão de demonstração.";
            // 
            // lblTrialPeriodo
            // 
            this.lblTrialPeriodo.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrialPeriodo.ForeColor = System.Drawing.Color.Red;
            this.lblTrialPeriodo.Name = "lblTrialPeriodo";
            this.lblTrialPeriodo.Size = new System.Drawing.Size(200, 22);
            this.lblTrialPeriodo.Text = "O período de avaliação termina em";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnComprarVersao
            // 
            this.btnComprarVersao.Image = ((System.Drawing.Image)(resources.GetObject("btnComprarVersao.Image")));
            this.btnComprarVersao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnComprarVersao.Name = "btnComprarVersao";
            this.btnComprarVersao.Size = new System.Drawing.Size(242, 22);
            this.btnComprarVersao.Text = "Clique aqui para renovar sua licença";
            this.btnComprarVersao.Click += new System.EventHandler(this.btnComprarVersao_Click);
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblNomeUsuario.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblNomeUsuario.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblNomeUsuario.Image = global::Marmore.Properties.Resources.user;
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new System.Drawing.Size(92, 20);
            this.lblNomeUsuario.Text = "Não Logado";
            // 
            // lblNomeEmpresa
            // 
            this.lblNomeEmpresa.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblNomeEmpresa.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblNomeEmpresa.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblNomeEmpresa.Image = global::Marmore.Properties.Resources.company;
            this.lblNomeEmpresa.Name = "lblNomeEmpresa";
            this.lblNomeEmpresa.Size = new System.Drawing.Size(92, 20);
            this.lblNomeEmpresa.Text = "Não Logado";
            // 
            // lblVersao
            // 
            this.lblVersao.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblVersao.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblVersao.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(81, 20);
            this.lblVersao.Text = "Versão 0.0.0.1";
            // 
            // lblConexao
            // 
            this.lblConexao.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblConexao.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblConexao.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblConexao.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblConexao.Name = "lblConexao";
            this.lblConexao.Size = new System.Drawing.Size(150, 20);
            this.lblConexao.Text = "● Verificando conexão...";
            // 
            // lblDataHora
            // 
            this.lblDataHora.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDataHora.Name = "lblDataHora";
            this.lblDataHora.Size = new System.Drawing.Size(669, 20);
            this.lblDataHora.Spring = true;
            this.lblDataHora.Text = "31/12/2019 00:00:00";
            this.lblDataHora.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStripMain
            // 
            this.statusStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblNomeUsuario,
            this.lblFuncaoUsuario,
            this.lblNomeEmpresa,
            this.lblVersao,
            this.lblConexao,
            this.lblDataHora});
            this.statusStripMain.Location = new System.Drawing.Point(0, 663);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.ShowItemToolTips = true;
            this.statusStripMain.Size = new System.Drawing.Size(1015, 25);
            this.statusStripMain.TabIndex = 0;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // lblFuncaoUsuario
            // 
            this.lblFuncaoUsuario.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblFuncaoUsuario.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.lblFuncaoUsuario.Image = ((System.Drawing.Image)(resources.GetObject("lblFuncaoUsuario.Image")));
            this.lblFuncaoUsuario.Name = "lblFuncaoUsuario";
            this.lblFuncaoUsuario.Size = new System.Drawing.Size(66, 20);
            this.lblFuncaoUsuario.Text = "Função";
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(1015, 688);
            this.Controls.Add(this.toolStripTrial);
            this.Controls.Add(this.toolStripWindows);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ElleVio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmPrincipal_MdiChildActivate);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripTrial.ResumeLayout(false);
            this.toolStripTrial.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem mnuCadastros;
        private System.Windows.Forms.ToolStripMenuItem mnuMovimentacao;
        private System.Windows.Forms.ToolStripMenuItem mnuPedidosFabrica;
        private System.Windows.Forms.ToolStripMenuItem mnuRelatorios;
        private System.Windows.Forms.ToolStripMenuItem mnuFerramentas;
        private System.Windows.Forms.ToolStripMenuItem mnuAjuda;
        private System.Windows.Forms.ToolStripMenuItem mnuIndiceAjuda;
        private System.Windows.Forms.ToolStripMenuItem mnuSobre;
        private System.Windows.Forms.ToolStripMenuItem mnuClientes;
        private System.Windows.Forms.ToolStripMenuItem mnuProdutosAcessorios;
        private System.Windows.Forms.ToolStripMenuItem mnuOrcamentos;
        private System.Windows.Forms.ToolStripMenuItem mnuPedidoVenda;
        private System.Windows.Forms.ToolStripMenuItem mnuSobras;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuSair;
        private System.Windows.Forms.ImageList imglstMenu;
        private System.Windows.Forms.ImageList mnuToolbar;
        private System.Windows.Forms.ToolStripMenuItem mnuJanelas;
        private System.Windows.Forms.ToolStripButton btnCliente;
        private System.Windows.Forms.ToolStripButton btnProdutoAcessorio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPedido;
        private System.Windows.Forms.ToolStripButton btnVenda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnLogOff;
        private System.Windows.Forms.ToolStripButton btnSair;
        private System.Windows.Forms.Timer tmrDataHora;
        private System.Windows.Forms.ToolStrip toolStripWindows;
        private System.Windows.Forms.ToolStripMenuItem verificarAtualizaçãoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sugestõesReclamaçõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enviarSugestõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empresaToolStripMenuItem;
        private System.Windows.Forms.Timer tmrToolBarWindows;
        private System.Windows.Forms.ToolStripMenuItem usuáriosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem entregasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnEntregas;
        private System.Windows.Forms.ToolStripButton btnDashboard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton btnFeedback;
        private System.Windows.Forms.ToolStripMenuItem revendaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem revendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem meusDadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnVisitas;
        private System.Windows.Forms.ToolStripMenuItem vídeosExplicativosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnTutoriais;
        private System.Windows.Forms.ToolStrip toolStripTrial;
        private System.Windows.Forms.ToolStripLabel lblTrialAviso;
        private System.Windows.Forms.ToolStripLabel lblTrialPeriodo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnComprarVersao;
        private System.Windows.Forms.ToolStripMenuItem produtoBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simularProdutoEmpresaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pritaTecToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lblNomeUsuario;
        private System.Windows.Forms.ToolStripStatusLabel lblNomeEmpresa;
        private System.Windows.Forms.ToolStripStatusLabel lblVersao;
        private System.Windows.Forms.ToolStripStatusLabel lblConexao;
        private System.Windows.Forms.ToolStripStatusLabel lblDataHora;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel lblFuncaoUsuario;
        private System.Windows.Forms.ToolStripMenuItem importarArquivosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnFinanceiro;
        private System.Windows.Forms.ToolStripMenuItem parcelasEmAbertoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem categoriasToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnParcelaEmAberto;
        private System.Windows.Forms.ToolStripMenuItem comissõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem financeiroToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem produtoCargaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regiõesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem planosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnInsumos;
    }
}
