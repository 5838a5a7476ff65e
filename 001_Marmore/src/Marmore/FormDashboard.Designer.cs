namespace Marmore.forms
{
    partial class frmDashboard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            this.tbctrlPaginas = new System.Windows.Forms.TabControl();
            this.tbpgResumoVendas = new System.Windows.Forms.TabPage();
            this.pnlResumoVendasContainer = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbctrlResumoVendaDados = new System.Windows.Forms.TabControl();
            this.tbpgGrafico = new System.Windows.Forms.TabPage();
            this.chrtGrafico = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tbpgListagem = new System.Windows.Forms.TabPage();
            this.lvListagem = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imglstTabControl = new System.Windows.Forms.ImageList(this.components);
            this.pnlResumoVendasResumos = new System.Windows.Forms.Panel();
            this.pnlResumoPV = new System.Windows.Forms.Panel();
            this.lblQuantPVS = new System.Windows.Forms.Label();
            this.lblTotalPVS = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlResumoAcessorios = new System.Windows.Forms.Panel();
            this.lblQuantAcessorios = new System.Windows.Forms.Label();
            this.lblTotalAcessorios = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlResumoPedras = new System.Windows.Forms.Panel();
            this.lblQuantPedras = new System.Windows.Forms.Label();
            this.lblTotalPedras = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlResumoPO = new System.Windows.Forms.Panel();
            this.lblQuantPO = new System.Windows.Forms.Label();
            this.lblTotalPOS = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlResumoVendasFiltro = new System.Windows.Forms.Panel();
            this.picbxHoje = new System.Windows.Forms.PictureBox();
            this.picbxMesAtual = new System.Windows.Forms.PictureBox();
            this.picbxConsultar = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpckDataFinal = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpckDataInicial = new System.Windows.Forms.DateTimePicker();
            this.tbpgIndicadores = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblTituloMes3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTituloMes2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTituloMes1 = new System.Windows.Forms.Label();
            this.lvMesUm = new System.Windows.Forms.ListBox();
            this.lvMesDois = new System.Windows.Forms.ListBox();
            this.lvMesTres = new System.Windows.Forms.ListBox();
            this.picOrdem = new System.Windows.Forms.PictureBox();
            this.lblValorProduto = new System.Windows.Forms.Label();
            this.lblTituloM2 = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.lblItemAmbiente = new System.Windows.Forms.Label();
            this.lblNomeProduto = new System.Windows.Forms.Label();
            this.lstbxAcessorios = new System.Windows.Forms.ListBox();
            this.tbAcessorios = new System.Windows.Forms.TabPage();
            this.lvAcessoriosMes3 = new System.Windows.Forms.ListBox();
            this.lvAcessoriosMes2 = new System.Windows.Forms.ListBox();
            this.lvAcessoriosMes1 = new System.Windows.Forms.ListBox();
            this.labelAcessorioMes3 = new System.Windows.Forms.Label();
            this.labelAcessorioMes2 = new System.Windows.Forms.Label();
            this.labelAcessorioMes1 = new System.Windows.Forms.Label();
            this.tbctrlPaginas.SuspendLayout();
            this.tbpgResumoVendas.SuspendLayout();
            this.pnlResumoVendasContainer.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbctrlResumoVendaDados.SuspendLayout();
            this.tbpgGrafico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chrtGrafico)).BeginInit();
            this.tbpgListagem.SuspendLayout();
            this.pnlResumoVendasResumos.SuspendLayout();
            this.pnlResumoPV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlResumoAcessorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.pnlResumoPedras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlResumoPO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlResumoVendasFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbxHoje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxMesAtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxConsultar)).BeginInit();
            this.tbpgIndicadores.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrdem)).BeginInit();
            this.tbAcessorios.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctrlPaginas
            // 
            this.tbctrlPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlPaginas.Controls.Add(this.tbpgResumoVendas);
            this.tbctrlPaginas.Controls.Add(this.tbpgIndicadores);
            this.tbctrlPaginas.Controls.Add(this.tbAcessorios);
            this.tbctrlPaginas.Location = new System.Drawing.Point(0, 0);
            this.tbctrlPaginas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbctrlPaginas.Name = "tbctrlPaginas";
            this.tbctrlPaginas.SelectedIndex = 0;
            this.tbctrlPaginas.Size = new System.Drawing.Size(1672, 603);
            this.tbctrlPaginas.TabIndex = 0;
            this.tbctrlPaginas.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbctrlPaginas_Selecting);
            // 
            // tbpgResumoVendas
            // 
            this.tbpgResumoVendas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.tbpgResumoVendas.Controls.Add(this.pnlResumoVendasContainer);
            this.tbpgResumoVendas.Location = new System.Drawing.Point(4, 26);
            this.tbpgResumoVendas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpgResumoVendas.Name = "tbpgResumoVendas";
            this.tbpgResumoVendas.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpgResumoVendas.Size = new System.Drawing.Size(1664, 573);
            this.tbpgResumoVendas.TabIndex = 0;
            this.tbpgResumoVendas.Text = "Resumo das Vendas";
            // 
            // pnlResumoVendasContainer
            // 
            this.pnlResumoVendasContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResumoVendasContainer.AutoScroll = true;
            this.pnlResumoVendasContainer.Controls.Add(this.panel3);
            this.pnlResumoVendasContainer.Controls.Add(this.pnlResumoVendasResumos);
            this.pnlResumoVendasContainer.Controls.Add(this.pnlResumoVendasFiltro);
            this.pnlResumoVendasContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlResumoVendasContainer.Name = "pnlResumoVendasContainer";
            this.pnlResumoVendasContainer.Size = new System.Drawing.Size(1664, 573);
            this.pnlResumoVendasContainer.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel3.Controls.Add(this.tbctrlResumoVendaDados);
            this.panel3.Location = new System.Drawing.Point(9, 207);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1649, 359);
            this.panel3.TabIndex = 2;
            // 
            // tbctrlResumoVendaDados
            // 
            this.tbctrlResumoVendaDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbctrlResumoVendaDados.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbctrlResumoVendaDados.Controls.Add(this.tbpgGrafico);
            this.tbctrlResumoVendaDados.Controls.Add(this.tbpgListagem);
            this.tbctrlResumoVendaDados.ImageList = this.imglstTabControl;
            this.tbctrlResumoVendaDados.Location = new System.Drawing.Point(0, 0);
            this.tbctrlResumoVendaDados.Name = "tbctrlResumoVendaDados";
            this.tbctrlResumoVendaDados.SelectedIndex = 0;
            this.tbctrlResumoVendaDados.Size = new System.Drawing.Size(1649, 359);
            this.tbctrlResumoVendaDados.TabIndex = 0;
            // 
            // tbpgGrafico
            // 
            this.tbpgGrafico.BackColor = System.Drawing.Color.White;
            this.tbpgGrafico.Controls.Add(this.chrtGrafico);
            this.tbpgGrafico.ImageIndex = 0;
            this.tbpgGrafico.Location = new System.Drawing.Point(4, 29);
            this.tbpgGrafico.Name = "tbpgGrafico";
            this.tbpgGrafico.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgGrafico.Size = new System.Drawing.Size(1641, 326);
            this.tbpgGrafico.TabIndex = 0;
            this.tbpgGrafico.Text = "Gráfico";
            // 
            // chrtGrafico
            // 
            this.chrtGrafico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chrtGrafico.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chrtGrafico.Legends.Add(legend1);
            this.chrtGrafico.Location = new System.Drawing.Point(0, 0);
            this.chrtGrafico.Name = "chrtGrafico";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "PO's";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "PV's";
            this.chrtGrafico.Series.Add(series1);
            this.chrtGrafico.Series.Add(series2);
            this.chrtGrafico.Size = new System.Drawing.Size(1639, 329);
            this.chrtGrafico.TabIndex = 6;
            this.chrtGrafico.Text = "chart1";
            // 
            // tbpgListagem
            // 
            this.tbpgListagem.BackColor = System.Drawing.Color.White;
            this.tbpgListagem.Controls.Add(this.lvListagem);
            this.tbpgListagem.ImageIndex = 1;
            this.tbpgListagem.Location = new System.Drawing.Point(4, 29);
            this.tbpgListagem.Name = "tbpgListagem";
            this.tbpgListagem.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgListagem.Size = new System.Drawing.Size(1641, 326);
            this.tbpgListagem.TabIndex = 1;
            this.tbpgListagem.Text = "Listagem";
            // 
            // lvListagem
            // 
            this.lvListagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListagem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvListagem.FullRowSelect = true;
            this.lvListagem.HideSelection = false;
            this.lvListagem.Location = new System.Drawing.Point(0, 0);
            this.lvListagem.Name = "lvListagem";
            this.lvListagem.Size = new System.Drawing.Size(1640, 359);
            this.lvListagem.TabIndex = 0;
            this.lvListagem.UseCompatibleStateImageBehavior = false;
            this.lvListagem.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Código";
            this.columnHeader1.Width = 108;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cliente";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Data Pedido";
            this.columnHeader3.Width = 119;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Total";
            this.columnHeader4.Width = 142;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Status";
            this.columnHeader5.Width = 160;
            // 
            // imglstTabControl
            // 
            this.imglstTabControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstTabControl.ImageStream")));
            this.imglstTabControl.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstTabControl.Images.SetKeyName(0, "slideshow_graph.png");
            this.imglstTabControl.Images.SetKeyName(1, "document_query.png");
            // 
            // pnlResumoVendasResumos
            // 
            this.pnlResumoVendasResumos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResumoVendasResumos.BackColor = System.Drawing.Color.White;
            this.pnlResumoVendasResumos.Controls.Add(this.pnlResumoPV);
            this.pnlResumoVendasResumos.Controls.Add(this.pnlResumoAcessorios);
            this.pnlResumoVendasResumos.Controls.Add(this.pnlResumoPedras);
            this.pnlResumoVendasResumos.Controls.Add(this.pnlResumoPO);
            this.pnlResumoVendasResumos.Location = new System.Drawing.Point(9, 81);
            this.pnlResumoVendasResumos.Name = "pnlResumoVendasResumos";
            this.pnlResumoVendasResumos.Size = new System.Drawing.Size(1649, 115);
            this.pnlResumoVendasResumos.TabIndex = 1;
            // 
            // pnlResumoPV
            // 
            this.pnlResumoPV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(165)))), ((int)(((byte)(255)))));
            this.pnlResumoPV.Controls.Add(this.lblQuantPVS);
            this.pnlResumoPV.Controls.Add(this.lblTotalPVS);
            this.pnlResumoPV.Controls.Add(this.pictureBox2);
            this.pnlResumoPV.Controls.Add(this.label6);
            this.pnlResumoPV.Location = new System.Drawing.Point(212, 7);
            this.pnlResumoPV.Name = "pnlResumoPV";
            this.pnlResumoPV.Size = new System.Drawing.Size(198, 101);
            this.pnlResumoPV.TabIndex = 2;
            // 
            // lblQuantPVS
            // 
            this.lblQuantPVS.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantPVS.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantPVS.ForeColor = System.Drawing.Color.White;
            this.lblQuantPVS.Location = new System.Drawing.Point(4, 43);
            this.lblQuantPVS.Name = "lblQuantPVS";
            this.lblQuantPVS.Size = new System.Drawing.Size(85, 27);
            this.lblQuantPVS.TabIndex = 7;
            this.lblQuantPVS.Text = "Quant: 0";
            // 
            // lblTotalPVS
            // 
            this.lblTotalPVS.AutoSize = true;
            this.lblTotalPVS.Font = new System.Drawing.Font("Segoe UI", 19.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPVS.ForeColor = System.Drawing.Color.White;
            this.lblTotalPVS.Location = new System.Drawing.Point(2, 10);
            this.lblTotalPVS.Name = "lblTotalPVS";
            this.lblTotalPVS.Size = new System.Drawing.Size(188, 36);
            this.lblTotalPVS.TabIndex = 2;
            this.lblTotalPVS.Text = "R$ 999.999,99";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(131, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(62, 62);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(4, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "PVs";
            // 
            // pnlResumoAcessorios
            // 
            this.pnlResumoAcessorios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(71)))), ((int)(((byte)(188)))));
            this.pnlResumoAcessorios.Controls.Add(this.lblQuantAcessorios);
            this.pnlResumoAcessorios.Controls.Add(this.lblTotalAcessorios);
            this.pnlResumoAcessorios.Controls.Add(this.pictureBox4);
            this.pnlResumoAcessorios.Controls.Add(this.label8);
            this.pnlResumoAcessorios.Location = new System.Drawing.Point(620, 7);
            this.pnlResumoAcessorios.Name = "pnlResumoAcessorios";
            this.pnlResumoAcessorios.Size = new System.Drawing.Size(198, 101);
            this.pnlResumoAcessorios.TabIndex = 5;
            // 
            // lblQuantAcessorios
            // 
            this.lblQuantAcessorios.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantAcessorios.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantAcessorios.ForeColor = System.Drawing.Color.White;
            this.lblQuantAcessorios.Location = new System.Drawing.Point(4, 44);
            this.lblQuantAcessorios.Name = "lblQuantAcessorios";
            this.lblQuantAcessorios.Size = new System.Drawing.Size(85, 27);
            this.lblQuantAcessorios.TabIndex = 9;
            this.lblQuantAcessorios.Text = "Quant: 0";
            // 
            // lblTotalAcessorios
            // 
            this.lblTotalAcessorios.AutoSize = true;
            this.lblTotalAcessorios.Font = new System.Drawing.Font("Segoe UI", 19.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAcessorios.ForeColor = System.Drawing.Color.White;
            this.lblTotalAcessorios.Location = new System.Drawing.Point(2, 10);
            this.lblTotalAcessorios.Name = "lblTotalAcessorios";
            this.lblTotalAcessorios.Size = new System.Drawing.Size(188, 36);
            this.lblTotalAcessorios.TabIndex = 2;
            this.lblTotalAcessorios.Text = "R$ 999.999,99";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(126, 21);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(66, 66);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 8;
            this.pictureBox4.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(4, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 20);
            this.label8.TabIndex = 3;
            this.label8.Text = "Acessórios";
            // 
            // pnlResumoPedras
            // 
            this.pnlResumoPedras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(167)))), ((int)(((byte)(38)))));
            this.pnlResumoPedras.Controls.Add(this.lblQuantPedras);
            this.pnlResumoPedras.Controls.Add(this.lblTotalPedras);
            this.pnlResumoPedras.Controls.Add(this.pictureBox3);
            this.pnlResumoPedras.Controls.Add(this.label7);
            this.pnlResumoPedras.Location = new System.Drawing.Point(416, 7);
            this.pnlResumoPedras.Name = "pnlResumoPedras";
            this.pnlResumoPedras.Size = new System.Drawing.Size(198, 101);
            this.pnlResumoPedras.TabIndex = 4;
            // 
            // lblQuantPedras
            // 
            this.lblQuantPedras.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantPedras.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantPedras.ForeColor = System.Drawing.Color.White;
            this.lblQuantPedras.Location = new System.Drawing.Point(4, 44);
            this.lblQuantPedras.Name = "lblQuantPedras";
            this.lblQuantPedras.Size = new System.Drawing.Size(85, 27);
            this.lblQuantPedras.TabIndex = 8;
            this.lblQuantPedras.Text = "Quant: 0";
            // 
            // lblTotalPedras
            // 
            this.lblTotalPedras.AutoSize = true;
            this.lblTotalPedras.Font = new System.Drawing.Font("Segoe UI", 19.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedras.ForeColor = System.Drawing.Color.White;
            this.lblTotalPedras.Location = new System.Drawing.Point(2, 10);
            this.lblTotalPedras.Name = "lblTotalPedras";
            this.lblTotalPedras.Size = new System.Drawing.Size(188, 36);
            this.lblTotalPedras.TabIndex = 2;
            this.lblTotalPedras.Text = "R$ 999.999,99";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(137, 23);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(54, 66);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(4, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 20);
            this.label7.TabIndex = 3;
            this.label7.Text = "Pedras";
            // 
            // pnlResumoPO
            // 
            this.pnlResumoPO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.pnlResumoPO.Controls.Add(this.lblQuantPO);
            this.pnlResumoPO.Controls.Add(this.lblTotalPOS);
            this.pnlResumoPO.Controls.Add(this.pictureBox1);
            this.pnlResumoPO.Controls.Add(this.label5);
            this.pnlResumoPO.Location = new System.Drawing.Point(7, 7);
            this.pnlResumoPO.Name = "pnlResumoPO";
            this.pnlResumoPO.Size = new System.Drawing.Size(198, 101);
            this.pnlResumoPO.TabIndex = 3;
            // 
            // lblQuantPO
            // 
            this.lblQuantPO.BackColor = System.Drawing.Color.Transparent;
            this.lblQuantPO.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantPO.ForeColor = System.Drawing.Color.White;
            this.lblQuantPO.Location = new System.Drawing.Point(4, 43);
            this.lblQuantPO.Name = "lblQuantPO";
            this.lblQuantPO.Size = new System.Drawing.Size(85, 27);
            this.lblQuantPO.TabIndex = 6;
            this.lblQuantPO.Text = "Quant: 0";
            // 
            // lblTotalPOS
            // 
            this.lblTotalPOS.AutoSize = true;
            this.lblTotalPOS.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPOS.Font = new System.Drawing.Font("Segoe UI", 19.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPOS.ForeColor = System.Drawing.Color.White;
            this.lblTotalPOS.Location = new System.Drawing.Point(2, 10);
            this.lblTotalPOS.Name = "lblTotalPOS";
            this.lblTotalPOS.Size = new System.Drawing.Size(188, 36);
            this.lblTotalPOS.TabIndex = 1;
            this.lblTotalPOS.Text = "R$ 999.999,99";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(135, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(57, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(4, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "POs";
            // 
            // pnlResumoVendasFiltro
            // 
            this.pnlResumoVendasFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResumoVendasFiltro.BackColor = System.Drawing.Color.White;
            this.pnlResumoVendasFiltro.Controls.Add(this.picbxHoje);
            this.pnlResumoVendasFiltro.Controls.Add(this.picbxMesAtual);
            this.pnlResumoVendasFiltro.Controls.Add(this.picbxConsultar);
            this.pnlResumoVendasFiltro.Controls.Add(this.label10);
            this.pnlResumoVendasFiltro.Controls.Add(this.dtpckDataFinal);
            this.pnlResumoVendasFiltro.Controls.Add(this.label9);
            this.pnlResumoVendasFiltro.Controls.Add(this.dtpckDataInicial);
            this.pnlResumoVendasFiltro.Location = new System.Drawing.Point(9, 9);
            this.pnlResumoVendasFiltro.Name = "pnlResumoVendasFiltro";
            this.pnlResumoVendasFiltro.Size = new System.Drawing.Size(1649, 61);
            this.pnlResumoVendasFiltro.TabIndex = 0;
            // 
            // picbxHoje
            // 
            this.picbxHoje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxHoje.Image = ((System.Drawing.Image)(resources.GetObject("picbxHoje.Image")));
            this.picbxHoje.Location = new System.Drawing.Point(497, 21);
            this.picbxHoje.Name = "picbxHoje";
            this.picbxHoje.Size = new System.Drawing.Size(112, 30);
            this.picbxHoje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxHoje.TabIndex = 9;
            this.picbxHoje.TabStop = false;
            this.picbxHoje.Click += new System.EventHandler(this.picbxHoje_Click);
            // 
            // picbxMesAtual
            // 
            this.picbxMesAtual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxMesAtual.Image = ((System.Drawing.Image)(resources.GetObject("picbxMesAtual.Image")));
            this.picbxMesAtual.Location = new System.Drawing.Point(379, 21);
            this.picbxMesAtual.Name = "picbxMesAtual";
            this.picbxMesAtual.Size = new System.Drawing.Size(112, 30);
            this.picbxMesAtual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxMesAtual.TabIndex = 8;
            this.picbxMesAtual.TabStop = false;
            this.picbxMesAtual.Click += new System.EventHandler(this.picbxMesAtual_Click);
            // 
            // picbxConsultar
            // 
            this.picbxConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbxConsultar.Image = ((System.Drawing.Image)(resources.GetObject("picbxConsultar.Image")));
            this.picbxConsultar.Location = new System.Drawing.Point(243, 21);
            this.picbxConsultar.Name = "picbxConsultar";
            this.picbxConsultar.Size = new System.Drawing.Size(121, 30);
            this.picbxConsultar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbxConsultar.TabIndex = 7;
            this.picbxConsultar.TabStop = false;
            this.picbxConsultar.Click += new System.EventHandler(this.picbxConsultar_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(122, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 17);
            this.label10.TabIndex = 6;
            this.label10.Text = "Data Final";
            // 
            // dtpckDataFinal
            // 
            this.dtpckDataFinal.CustomFormat = "";
            this.dtpckDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpckDataFinal.Location = new System.Drawing.Point(125, 24);
            this.dtpckDataFinal.Name = "dtpckDataFinal";
            this.dtpckDataFinal.Size = new System.Drawing.Size(108, 25);
            this.dtpckDataFinal.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 17);
            this.label9.TabIndex = 4;
            this.label9.Text = "Data Inicial";
            // 
            // dtpckDataInicial
            // 
            this.dtpckDataInicial.CustomFormat = "";
            this.dtpckDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpckDataInicial.Location = new System.Drawing.Point(8, 24);
            this.dtpckDataInicial.Name = "dtpckDataInicial";
            this.dtpckDataInicial.Size = new System.Drawing.Size(108, 25);
            this.dtpckDataInicial.TabIndex = 0;
            // 
            // tbpgIndicadores
            // 
            this.tbpgIndicadores.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.tbpgIndicadores.Controls.Add(this.panel4);
            this.tbpgIndicadores.Controls.Add(this.panel2);
            this.tbpgIndicadores.Controls.Add(this.panel1);
            this.tbpgIndicadores.Controls.Add(this.lvMesUm);
            this.tbpgIndicadores.Controls.Add(this.lvMesDois);
            this.tbpgIndicadores.Controls.Add(this.lvMesTres);
            this.tbpgIndicadores.Controls.Add(this.picOrdem);
            this.tbpgIndicadores.Controls.Add(this.lblValorProduto);
            this.tbpgIndicadores.Controls.Add(this.lblTituloM2);
            this.tbpgIndicadores.Controls.Add(this.lblQuantidade);
            this.tbpgIndicadores.Controls.Add(this.lblItemAmbiente);
            this.tbpgIndicadores.Controls.Add(this.lblNomeProduto);
            this.tbpgIndicadores.Controls.Add(this.lstbxAcessorios);
            this.tbpgIndicadores.Location = new System.Drawing.Point(4, 26);
            this.tbpgIndicadores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpgIndicadores.Name = "tbpgIndicadores";
            this.tbpgIndicadores.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpgIndicadores.Size = new System.Drawing.Size(1664, 573);
            this.tbpgIndicadores.TabIndex = 1;
            this.tbpgIndicadores.Text = "Pedras mais vendidas";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel4.Controls.Add(this.lblTituloMes3);
            this.panel4.Location = new System.Drawing.Point(810, 60);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(380, 92);
            this.panel4.TabIndex = 40;
            // 
            // lblTituloMes3
            // 
            this.lblTituloMes3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.lblTituloMes3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloMes3.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMes3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.lblTituloMes3.Location = new System.Drawing.Point(0, 0);
            this.lblTituloMes3.Name = "lblTituloMes3";
            this.lblTituloMes3.Size = new System.Drawing.Size(380, 92);
            this.lblTituloMes3.TabIndex = 15;
            this.lblTituloMes3.Text = "NOME DO PRODUTO";
            this.lblTituloMes3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTituloMes3.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel2.Controls.Add(this.lblTituloMes2);
            this.panel2.Location = new System.Drawing.Point(424, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(380, 91);
            this.panel2.TabIndex = 39;
            // 
            // lblTituloMes2
            // 
            this.lblTituloMes2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.lblTituloMes2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloMes2.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMes2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.lblTituloMes2.Location = new System.Drawing.Point(0, 0);
            this.lblTituloMes2.Name = "lblTituloMes2";
            this.lblTituloMes2.Size = new System.Drawing.Size(380, 91);
            this.lblTituloMes2.TabIndex = 15;
            this.lblTituloMes2.Text = "NOME DO PRODUTO";
            this.lblTituloMes2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTituloMes2.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel1.Controls.Add(this.lblTituloMes1);
            this.panel1.Location = new System.Drawing.Point(38, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 91);
            this.panel1.TabIndex = 38;
            // 
            // lblTituloMes1
            // 
            this.lblTituloMes1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.lblTituloMes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloMes1.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloMes1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.lblTituloMes1.Location = new System.Drawing.Point(0, 0);
            this.lblTituloMes1.Name = "lblTituloMes1";
            this.lblTituloMes1.Size = new System.Drawing.Size(380, 91);
            this.lblTituloMes1.TabIndex = 15;
            this.lblTituloMes1.Text = "NOME DO PRODUTO";
            this.lblTituloMes1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTituloMes1.UseCompatibleTextRendering = true;
            // 
            // lvMesUm
            // 
            this.lvMesUm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvMesUm.BackColor = System.Drawing.Color.White;
            this.lvMesUm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMesUm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lvMesUm.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lvMesUm.FormattingEnabled = true;
            this.lvMesUm.ItemHeight = 50;
            this.lvMesUm.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lvMesUm.Location = new System.Drawing.Point(38, 157);
            this.lvMesUm.Name = "lvMesUm";
            this.lvMesUm.Size = new System.Drawing.Size(380, 408);
            this.lvMesUm.TabIndex = 11;
            this.lvMesUm.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lvMesUm_DrawItem);
            this.lvMesUm.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lvMesUm_MeasureItem);
            // 
            // lvMesDois
            // 
            this.lvMesDois.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvMesDois.BackColor = System.Drawing.Color.White;
            this.lvMesDois.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMesDois.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lvMesDois.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lvMesDois.FormattingEnabled = true;
            this.lvMesDois.ItemHeight = 50;
            this.lvMesDois.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lvMesDois.Location = new System.Drawing.Point(424, 157);
            this.lvMesDois.Name = "lvMesDois";
            this.lvMesDois.Size = new System.Drawing.Size(380, 408);
            this.lvMesDois.TabIndex = 36;
            this.lvMesDois.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lvMesDois_DrawItem);
            this.lvMesDois.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lvMesDois_MeasureItem);
            // 
            // lvMesTres
            // 
            this.lvMesTres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvMesTres.BackColor = System.Drawing.Color.White;
            this.lvMesTres.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMesTres.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lvMesTres.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lvMesTres.FormattingEnabled = true;
            this.lvMesTres.ItemHeight = 50;
            this.lvMesTres.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lvMesTres.Location = new System.Drawing.Point(810, 158);
            this.lvMesTres.Name = "lvMesTres";
            this.lvMesTres.Size = new System.Drawing.Size(380, 408);
            this.lvMesTres.TabIndex = 37;
            this.lvMesTres.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lvMesTres_DrawItem);
            this.lvMesTres.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lvMesTres_MeasureItem);
            // 
            // picOrdem
            // 
            this.picOrdem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picOrdem.Image = ((System.Drawing.Image)(resources.GetObject("picOrdem.Image")));
            this.picOrdem.Location = new System.Drawing.Point(6, 19);
            this.picOrdem.Name = "picOrdem";
            this.picOrdem.Size = new System.Drawing.Size(54, 53);
            this.picOrdem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picOrdem.TabIndex = 35;
            this.picOrdem.TabStop = false;
            this.picOrdem.Visible = false;
            // 
            // lblValorProduto
            // 
            this.lblValorProduto.AutoSize = true;
            this.lblValorProduto.BackColor = System.Drawing.Color.White;
            this.lblValorProduto.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.lblValorProduto.Location = new System.Drawing.Point(156, 222);
            this.lblValorProduto.Name = "lblValorProduto";
            this.lblValorProduto.Size = new System.Drawing.Size(226, 35);
            this.lblValorProduto.TabIndex = 19;
            this.lblValorProduto.Text = "VALOR DO PRODUTO";
            this.lblValorProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorProduto.UseCompatibleTextRendering = true;
            this.lblValorProduto.Visible = false;
            // 
            // lblTituloM2
            // 
            this.lblTituloM2.AutoSize = true;
            this.lblTituloM2.BackColor = System.Drawing.Color.White;
            this.lblTituloM2.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloM2.ForeColor = System.Drawing.Color.Gray;
            this.lblTituloM2.Location = new System.Drawing.Point(234, 170);
            this.lblTituloM2.Name = "lblTituloM2";
            this.lblTituloM2.Size = new System.Drawing.Size(18, 19);
            this.lblTituloM2.TabIndex = 18;
            this.lblTituloM2.Text = "M2";
            this.lblTituloM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTituloM2.UseCompatibleTextRendering = true;
            this.lblTituloM2.Visible = false;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.BackColor = System.Drawing.Color.White;
            this.lblQuantidade.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidade.ForeColor = System.Drawing.Color.Gray;
            this.lblQuantidade.Location = new System.Drawing.Point(339, 193);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(30, 29);
            this.lblQuantidade.TabIndex = 17;
            this.lblQuantidade.Text = "x1";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQuantidade.UseCompatibleTextRendering = true;
            this.lblQuantidade.Visible = false;
            // 
            // lblItemAmbiente
            // 
            this.lblItemAmbiente.AutoSize = true;
            this.lblItemAmbiente.BackColor = System.Drawing.Color.White;
            this.lblItemAmbiente.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemAmbiente.ForeColor = System.Drawing.Color.DarkGray;
            this.lblItemAmbiente.Location = new System.Drawing.Point(156, 170);
            this.lblItemAmbiente.Name = "lblItemAmbiente";
            this.lblItemAmbiente.Size = new System.Drawing.Size(72, 23);
            this.lblItemAmbiente.TabIndex = 16;
            this.lblItemAmbiente.Text = "Ambiente";
            this.lblItemAmbiente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemAmbiente.UseCompatibleTextRendering = true;
            this.lblItemAmbiente.Visible = false;
            // 
            // lblNomeProduto
            // 
            this.lblNomeProduto.AutoSize = true;
            this.lblNomeProduto.BackColor = System.Drawing.Color.White;
            this.lblNomeProduto.Font = new System.Drawing.Font("Consolas", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.lblNomeProduto.Location = new System.Drawing.Point(156, 193);
            this.lblNomeProduto.Name = "lblNomeProduto";
            this.lblNomeProduto.Size = new System.Drawing.Size(177, 29);
            this.lblNomeProduto.TabIndex = 15;
            this.lblNomeProduto.Text = "NOME DO PRODUTO";
            this.lblNomeProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNomeProduto.UseCompatibleTextRendering = true;
            this.lblNomeProduto.Visible = false;
            // 
            // lstbxAcessorios
            // 
            this.lstbxAcessorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbxAcessorios.BackColor = System.Drawing.Color.White;
            this.lstbxAcessorios.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstbxAcessorios.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lstbxAcessorios.FormattingEnabled = true;
            this.lstbxAcessorios.ItemHeight = 50;
            this.lstbxAcessorios.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lstbxAcessorios.Location = new System.Drawing.Point(3, 7);
            this.lstbxAcessorios.Name = "lstbxAcessorios";
            this.lstbxAcessorios.Size = new System.Drawing.Size(1654, 558);
            this.lstbxAcessorios.TabIndex = 10;
            // 
            // tbAcessorios
            // 
            this.tbAcessorios.Controls.Add(this.lvAcessoriosMes3);
            this.tbAcessorios.Controls.Add(this.lvAcessoriosMes2);
            this.tbAcessorios.Controls.Add(this.lvAcessoriosMes1);
            this.tbAcessorios.Controls.Add(this.labelAcessorioMes3);
            this.tbAcessorios.Controls.Add(this.labelAcessorioMes2);
            this.tbAcessorios.Controls.Add(this.labelAcessorioMes1);
            this.tbAcessorios.Location = new System.Drawing.Point(4, 26);
            this.tbAcessorios.Name = "tbAcessorios";
            this.tbAcessorios.Size = new System.Drawing.Size(1664, 573);
            this.tbAcessorios.TabIndex = 2;
            this.tbAcessorios.Text = "Acessórios mais vendidos";
            this.tbAcessorios.UseVisualStyleBackColor = true;
            // 
            // lvAcessoriosMes3
            // 
            this.lvAcessoriosMes3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvAcessoriosMes3.BackColor = System.Drawing.Color.White;
            this.lvAcessoriosMes3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAcessoriosMes3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lvAcessoriosMes3.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lvAcessoriosMes3.FormattingEnabled = true;
            this.lvAcessoriosMes3.ItemHeight = 50;
            this.lvAcessoriosMes3.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lvAcessoriosMes3.Location = new System.Drawing.Point(780, 111);
            this.lvAcessoriosMes3.Name = "lvAcessoriosMes3";
            this.lvAcessoriosMes3.Size = new System.Drawing.Size(380, 408);
            this.lvAcessoriosMes3.TabIndex = 19;
            this.lvAcessoriosMes3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lvAcessoriosMes3_DrawItem);
            this.lvAcessoriosMes3.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lvAcessoriosMes3_MeasureItem);
            // 
            // lvAcessoriosMes2
            // 
            this.lvAcessoriosMes2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvAcessoriosMes2.BackColor = System.Drawing.Color.White;
            this.lvAcessoriosMes2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAcessoriosMes2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lvAcessoriosMes2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lvAcessoriosMes2.FormattingEnabled = true;
            this.lvAcessoriosMes2.ItemHeight = 50;
            this.lvAcessoriosMes2.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lvAcessoriosMes2.Location = new System.Drawing.Point(394, 111);
            this.lvAcessoriosMes2.Name = "lvAcessoriosMes2";
            this.lvAcessoriosMes2.Size = new System.Drawing.Size(380, 408);
            this.lvAcessoriosMes2.TabIndex = 17;
            this.lvAcessoriosMes2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lvAcessoriosMes2_DrawItem);
            this.lvAcessoriosMes2.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lvAcessoriosMes2_MeasureItem);
            // 
            // lvAcessoriosMes1
            // 
            this.lvAcessoriosMes1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvAcessoriosMes1.BackColor = System.Drawing.Color.White;
            this.lvAcessoriosMes1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAcessoriosMes1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lvAcessoriosMes1.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lvAcessoriosMes1.FormattingEnabled = true;
            this.lvAcessoriosMes1.ItemHeight = 50;
            this.lvAcessoriosMes1.Items.AddRange(new object[] {
            "PRODUTO 1",
            "PRODUTO 2",
            "PRODUTO 3",
            "PRODUTO 4",
            "PRODUTO 5"});
            this.lvAcessoriosMes1.Location = new System.Drawing.Point(8, 111);
            this.lvAcessoriosMes1.Name = "lvAcessoriosMes1";
            this.lvAcessoriosMes1.Size = new System.Drawing.Size(380, 408);
            this.lvAcessoriosMes1.TabIndex = 12;
            this.lvAcessoriosMes1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lvAcessoriosMes1_DrawItem);
            this.lvAcessoriosMes1.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.lvAcessoriosMes1_MeasureItem);
            // 
            // labelAcessorioMes3
            // 
            this.labelAcessorioMes3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.labelAcessorioMes3.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcessorioMes3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.labelAcessorioMes3.Location = new System.Drawing.Point(780, 8);
            this.labelAcessorioMes3.Name = "labelAcessorioMes3";
            this.labelAcessorioMes3.Size = new System.Drawing.Size(380, 91);
            this.labelAcessorioMes3.TabIndex = 20;
            this.labelAcessorioMes3.Text = "NOME DO PRODUTO";
            this.labelAcessorioMes3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAcessorioMes3.UseCompatibleTextRendering = true;
            // 
            // labelAcessorioMes2
            // 
            this.labelAcessorioMes2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.labelAcessorioMes2.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcessorioMes2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.labelAcessorioMes2.Location = new System.Drawing.Point(394, 8);
            this.labelAcessorioMes2.Name = "labelAcessorioMes2";
            this.labelAcessorioMes2.Size = new System.Drawing.Size(380, 91);
            this.labelAcessorioMes2.TabIndex = 18;
            this.labelAcessorioMes2.Text = "NOME DO PRODUTO";
            this.labelAcessorioMes2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAcessorioMes2.UseCompatibleTextRendering = true;
            // 
            // labelAcessorioMes1
            // 
            this.labelAcessorioMes1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.labelAcessorioMes1.Font = new System.Drawing.Font("Consolas", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAcessorioMes1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(76)))), ((int)(((byte)(117)))));
            this.labelAcessorioMes1.Location = new System.Drawing.Point(8, 8);
            this.labelAcessorioMes1.Name = "labelAcessorioMes1";
            this.labelAcessorioMes1.Size = new System.Drawing.Size(380, 91);
            this.labelAcessorioMes1.TabIndex = 16;
            this.labelAcessorioMes1.Text = "NOME DO PRODUTO";
            this.labelAcessorioMes1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAcessorioMes1.UseCompatibleTextRendering = true;
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(1673, 603);
            this.Controls.Add(this.tbctrlPaginas);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(869, 572);
            this.Name = "frmDashboard";
            this.Text = "Dashboard";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDashboard_FormClosed);
            this.Load += new System.EventHandler(this.frmDashboard_Load);
            this.Shown += new System.EventHandler(this.frmDashboard_Shown);
            this.ResizeEnd += new System.EventHandler(this.frmDashboard_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.frmDashboard_SizeChanged);
            this.tbctrlPaginas.ResumeLayout(false);
            this.tbpgResumoVendas.ResumeLayout(false);
            this.pnlResumoVendasContainer.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tbctrlResumoVendaDados.ResumeLayout(false);
            this.tbpgGrafico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chrtGrafico)).EndInit();
            this.tbpgListagem.ResumeLayout(false);
            this.pnlResumoVendasResumos.ResumeLayout(false);
            this.pnlResumoPV.ResumeLayout(false);
            this.pnlResumoPV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlResumoAcessorios.ResumeLayout(false);
            this.pnlResumoAcessorios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.pnlResumoPedras.ResumeLayout(false);
            this.pnlResumoPedras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlResumoPO.ResumeLayout(false);
            this.pnlResumoPO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlResumoVendasFiltro.ResumeLayout(false);
            this.pnlResumoVendasFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbxHoje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxMesAtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbxConsultar)).EndInit();
            this.tbpgIndicadores.ResumeLayout(false);
            this.tbpgIndicadores.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOrdem)).EndInit();
            this.tbAcessorios.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tbctrlPaginas;
        private System.Windows.Forms.TabPage tbpgResumoVendas;
        private System.Windows.Forms.TabPage tbpgIndicadores;
        private System.Windows.Forms.Panel pnlResumoVendasContainer;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlResumoVendasResumos;
        private System.Windows.Forms.Panel pnlResumoVendasFiltro;
        private System.Windows.Forms.TabControl tbctrlResumoVendaDados;
        private System.Windows.Forms.TabPage tbpgGrafico;
        private System.Windows.Forms.TabPage tbpgListagem;
        private System.Windows.Forms.ImageList imglstTabControl;
        private System.Windows.Forms.Panel pnlResumoAcessorios;
        private System.Windows.Forms.Panel pnlResumoPedras;
        private System.Windows.Forms.Panel pnlResumoPO;
        private System.Windows.Forms.Panel pnlResumoPV;
        private System.Windows.Forms.Label lblTotalPOS;
        private System.Windows.Forms.Label lblTotalPVS;
        private System.Windows.Forms.Label lblTotalAcessorios;
        private System.Windows.Forms.Label lblTotalPedras;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.DataVisualization.Charting.Chart chrtGrafico;
        private System.Windows.Forms.ListView lvListagem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtpckDataFinal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpckDataInicial;
        private System.Windows.Forms.PictureBox picbxConsultar;
        private System.Windows.Forms.PictureBox picbxHoje;
        private System.Windows.Forms.PictureBox picbxMesAtual;
        private System.Windows.Forms.Label lblQuantPVS;
        private System.Windows.Forms.Label lblQuantAcessorios;
        private System.Windows.Forms.Label lblQuantPedras;
        private System.Windows.Forms.Label lblQuantPO;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ListBox lstbxAcessorios;
        private System.Windows.Forms.ListBox lvMesUm;
        private System.Windows.Forms.Label lblValorProduto;
        private System.Windows.Forms.Label lblTituloM2;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.Label lblItemAmbiente;
        private System.Windows.Forms.Label lblNomeProduto;
        private System.Windows.Forms.PictureBox picOrdem;
        private System.Windows.Forms.ListBox lvMesDois;
        private System.Windows.Forms.ListBox lvMesTres;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTituloMes1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTituloMes3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTituloMes2;
        private System.Windows.Forms.TabPage tbAcessorios;
        private System.Windows.Forms.ListBox lvAcessoriosMes3;
        private System.Windows.Forms.Label labelAcessorioMes3;
        private System.Windows.Forms.ListBox lvAcessoriosMes2;
        private System.Windows.Forms.Label labelAcessorioMes2;
        private System.Windows.Forms.ListBox lvAcessoriosMes1;
        private System.Windows.Forms.Label labelAcessorioMes1;
    }
}
