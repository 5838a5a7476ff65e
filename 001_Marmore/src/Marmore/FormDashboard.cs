/*
 * Drives a three-page sales dashboard. The first page shows totals per order status and per
 * product type, an order listing and a monthly chart for the range set in two date pickers. The
 * other two pages rank stones and accessories over the current month and the two months before it.
 * Load seeds the range with the current month so far and runs atualizarConsulta, which fills the
 * four summary cards, loads listaPedidos, rebuilds the list view and rebinds the chart. The
 * ranking pages are queried by the outer tab control's Selecting handler each time their tab is
 * entered, and their owner-drawn lists read each report row back from a ListBoxItem's Tag.
 */
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model.Filtro;
using model.Relatorio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ListBoxItem = System.Windows.Controls.ListBoxItem;

namespace Marmore.forms
{
    public partial class frmDashboard : Form
    {
        /// <summary>
        /// Values behind the four summary cards; atualizaValoresResumos zeroes them and writes them
        /// to the card labels as the starting display.
        /// </summary>
        decimal totalPOS = 0;
        decimal totalPVS = 0;
        decimal totalPCS = 0;
        decimal totalPedras = 0;
        decimal totalAcessorios = 0;
        int quantPOS = 0;
        int quantPVS = 0;
        int quantPCS = 0;
        int quantPedras = 0;
        int quantAcessorios = 0;

        /// <summary>
        /// Orders for the current picker range, filled by carregaDadosLista and read by
        /// montaListView; it holds whatever the DAO returned, null included, and is null until the
        /// first query.
        /// </summary>
        List<Pedido> listaPedidos;

        /// <summary>
        /// Row height in pixels for the stone lists. The MeasureItem handlers report it in place of
        /// the designer's ItemHeight of 50, and the DrawItem handlers build the card from it: 95 px
        /// of fill plus a 5 px white strip. With the 408 px list height, 408 / 100 gives about four
        /// full cards visible at once.
        /// </summary>
        const Int32 ALTURA_ITEM_LISTA_PEDRAS = 100;
        /// <summary>
        /// Same role for the three accessory lists, read only by their MeasureItem and DrawItem
        /// handlers; the drawing subtracts 5 from it, so it must stay above 5.
        /// </summary>
        const Int32 ALTURA_ITEM_LISTA_ACESSORIOS = 100;
        /// <summary>
        /// Card fill for unselected rows, the same light grey as the month title labels set in the
        /// designer.
        /// </summary>
        SolidBrush brushFundoItem = new SolidBrush(Color.FromArgb(246, 246, 246));
        /// <summary>
        /// Dark blue used for the rank, product name, value and right-hand figure when the row is
        /// not selected.
        /// </summary>
        SolidBrush brushTextoItemAzul = new SolidBrush(Color.FromArgb(40, 76, 117));
        /// <summary>
        /// Whatever the name says, the code uses it as the fill of the rank panel at the left of an
        /// unselected card, matching the page background colour.
        /// </summary>
        SolidBrush brushTextoItemCinza = new SolidBrush(Color.FromArgb(235, 237, 245));

        /// <summary>
        /// White text brush for every string drawn on a selected card.
        /// </summary>
        SolidBrush brushTextoItemSelecionado = new SolidBrush(Color.FromArgb(255, 255, 255));
        /// <summary>
        /// Also white; the code draws it as the 5 px separator strip under every card, selected or
        /// not.
        /// </summary>
        SolidBrush itemForegroundSelected = new SolidBrush(Color.White);
        /// <summary>
        /// System highlight colour; on a selected row it fills both the card and the rank panel.
        /// </summary>
        SolidBrush itemBackgroundSelected = new SolidBrush(Color.FromKnownColor(KnownColor.Highlight));

        public frmDashboard()
        {
            InitializeComponent();
            // Opens on the sales summary page with its chart sub-page, so neither ranking page is
            // queried until the user picks its tab.
            tbctrlPaginas.SelectedTab = tbpgResumoVendas;
            tbctrlResumoVendaDados.SelectedTab = tbpgGrafico;
        }

        private void frmDashboard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Requires the form to be an MDI child of frmPrincipal with a string in Tag, which
            // tells the parent which child closed. With no MDI parent, the cast yields null and
            // the call throws a NullReferenceException.
            frmPrincipal frmPrincipal = (frmPrincipal)this.MdiParent;
            frmPrincipal.mdiChidlClosed((String)this.Tag);

        }

        private void frmDashboard_Shown(object sender, EventArgs e)
        {
            // Lays the cards out again once the form is first displayed, when the anchored summary
            // strip has its real width.
            ajustaTamanhoComponentes();
        }

        private void frmDashboard_Load(object sender, EventArgs e)
        {
            // Default range: the start is midnight of day 1 of the current month, and the end is
            // DateTime.Now with the time of day included.
            dtpckDataInicial.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpckDataFinal.Value = DateTime.Now;
            // Zeroed card values are written first, but atualizarConsulta at once replaces every
            // card label with dash placeholders and then with the queried figures.
            atualizaValoresResumos();
            atualizarConsulta();
        }

        /// <summary>
        /// Resets the card fields to zero and shows them through Utils.formataValorReal and the
        /// "Quant: n" pattern.
        /// </summary>
        private void atualizaValoresResumos()
        {
            totalPOS = 0;
            totalPVS = 0;
            totalPCS = 0;
            totalPedras = 0;
            totalAcessorios = 0;
            quantPOS = 0;
            quantPVS = 0;
            quantPedras = 0;
            quantAcessorios = 0;

            lblTotalPOS.Text = Utils.formataValorReal(totalPOS);
            lblTotalPVS.Text = Utils.formataValorReal(totalPVS);
            lblTotalPedras.Text = Utils.formataValorReal(totalPedras);
            lblTotalAcessorios.Text = Utils.formataValorReal(totalAcessorios);
            lblQuantPO.Text = string.Format("Quant: {0}", quantPOS);
            lblQuantPVS.Text = string.Format("Quant: {0}", quantPVS);
            lblQuantPedras.Text = string.Format("Quant: {0}", quantPedras);
            lblQuantAcessorios.Text = string.Format("Quant: {0}", quantAcessorios);
        }

        private void ajustaTamanhoComponentes()
        {
            // Splits the summary strip into four equal columns and chains each card 10 px after
            // the one before it, keeping each card's height. At the designer width of 1649, 1649 /
            // 4 = 412 by integer division, so cards are 402 wide. PO stays at x 7, PV moves to 7 +
            // 402 + 10 = 419, Pedras to 831, and Acessorios to 1243 with width 397, ending at 1640
            // inside the strip.
            Int32 larguraPanelPai = pnlResumoVendasResumos.Width / 4;
            pnlResumoPO.Size = new Size(larguraPanelPai - 10, pnlResumoPO.Size.Height);
            pnlResumoPV.Size = new Size(larguraPanelPai - 10, pnlResumoPV.Size.Height);
            // Each X is computed from the previous card's new size and location, so these
            // assignments must run in this order.
            pnlResumoPV.Location = new Point(pnlResumoPO.Location.X + pnlResumoPO.Size.Width + 10, pnlResumoPV.Location.Y);

            pnlResumoPedras.Size = new Size(larguraPanelPai - 10, pnlResumoPedras.Size.Height);
            // Y is taken from the PO card, which keeps all four cards on one row.
            pnlResumoPedras.Location = new Point(pnlResumoPV.Location.X + pnlResumoPV.Size.Width + 10, pnlResumoPO.Location.Y);

            // The last card is 5 px narrower than the others, which leaves a margin at the right
            // edge of the strip.
            pnlResumoAcessorios.Size = new Size(larguraPanelPai - 15, pnlResumoAcessorios.Size.Height);
            pnlResumoAcessorios.Location = new Point(pnlResumoPedras.Location.X + pnlResumoPedras.Size.Width + 10, pnlResumoPedras.Location.Y);
        }

        private void frmDashboard_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged covers maximize, restore and resizes made by code; ResizeEnd below
            // covers the end of a drag by the user.
            ajustaTamanhoComponentes();
        }

        private void frmDashboard_ResizeEnd(object sender, EventArgs e)
        {
            ajustaTamanhoComponentes();
        }

        private void picbxConsultar_Click(object sender, EventArgs e)
        {
            // Reruns the whole first-page refresh with the range the two pickers hold at this
            // moment.
            atualizarConsulta();
        }

        private void atualizarPedrasMaisVendidas()
        {
            RelatorioFiltro relatorioFiltro = new RelatorioFiltro();
            relatorioFiltro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            // This range ignores the pickers. The end is the last day of the current month: day 1
            // of the next month minus one day, which also handles month lengths and the year
            // rollover. The start is day 1 of the month two months back, giving three calendar
            // months. With the current month as month 3, that is the start of month 1 through the
            // end of month 3.
            relatorioFiltro.d_data_fim = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
            relatorioFiltro.d_data_inicio = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-2);
            // Rows for all three months come back in one list; montaListaPedrasMaisVendidas splits
            // them by d_referencia.
            List<PedrasMaisVendidas> lPedrasMaisVendidas = RelatorioDao.PedrasMaisVendidas(relatorioFiltro);
            this.montaListaPedrasMaisVendidas(lPedrasMaisVendidas);
        }

        private void atualizarAcessoriosMaisVendidos()
        {
            RelatorioFiltro relatorioFiltro = new RelatorioFiltro();
            // Same three-month window as the stone ranking. The DAO returns the same
            // PedrasMaisVendidas row type, so the accessory cards reuse the stone card layout.
            relatorioFiltro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            relatorioFiltro.d_data_fim = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
            relatorioFiltro.d_data_inicio = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-2);
            List<PedrasMaisVendidas> lAcessoriosMaisVendidos = RelatorioDao.AcessoriosMaisVendidos(relatorioFiltro);
            this.montaListaAcessoriosMaisVendidos(lAcessoriosMaisVendidos);
        }

        /// <summary>
        /// Rebuilds the three accessory columns from one result list. Each distinct d_referencia
        /// becomes a column, the column title is set to s_mes/n_ano, and each row is wrapped in a
        /// ListBoxItem whose Tag the DrawItem handlers cast back.
        /// </summary>
        public void montaListaAcessoriosMaisVendidos(List<PedrasMaisVendidas> lAcessoriosMaisVendidos)
        {
            // Clearing has to happen before any drawing: the designer fills these lists with
            // placeholder strings, and the DrawItem handlers cast every item to ListBoxItem. On
            // null input the lists stay empty and the titles keep their earlier text.
            lvAcessoriosMes1.Items.Clear();
            lvAcessoriosMes2.Items.Clear();
            lvAcessoriosMes3.Items.Clear();
            if (lAcessoriosMaisVendidos != null)
            {
                // GroupBy keeps keys in the order they first appear, so column order follows the
                // row order returned by the DAO. For example, references R1, R1, R2, R3 give
                // columns R1, R2, R3.
                String[] lReferencias = lAcessoriosMaisVendidos.GroupBy(w => w.d_referencia).Select(x => x.Key).ToArray();
                // Only indices 0 to 2 map to a column; rows of any fourth reference are wrapped
                // but added to no list.
                for (int i = 0; i < lReferencias.Length; i++)
                {
                    // Filters the full list once per reference. Item order inside a column is the
                    // DAO's order, which the DrawItem handlers show as ranks 1, 2, 3 and so on.
                    foreach (PedrasMaisVendidas item in lAcessoriosMaisVendidos.Where(w=>w.d_referencia == lReferencias[i]).ToList())
                    {
                        // A WPF ListBoxItem, reached through the alias in the usings, used only to
                        // carry Tag; the WinForms ListBox shows it only through the owner-draw
                        // handlers.
                        ListBoxItem produtoAcessorioMesItem = new ListBoxItem();
                        produtoAcessorioMesItem.Tag = item;
                        if (i == 0)
                        {
                            // Rewritten for every row of the reference, so the title ends up with
                            // the month and year of that reference's last row.
                            labelAcessorioMes1.Text = item.s_mes + "/" + item.n_ano.ToString();
                            lvAcessoriosMes1.Items.Add(produtoAcessorioMesItem);
                        }
                        else if(i == 1)
                        {
                            labelAcessorioMes2.Text = item.s_mes + "/" + item.n_ano.ToString();
                            lvAcessoriosMes2.Items.Add(produtoAcessorioMesItem);
                        }
                        else if(i == 2)
                        {
                            labelAcessorioMes3.Text = item.s_mes + "/" + item.n_ano.ToString();
                            lvAcessoriosMes3.Items.Add(produtoAcessorioMesItem);
                        }
                        
                    }
                }
            }
        }

        public void montaListaPedrasMaisVendidas(List<PedrasMaisVendidas> lPedrasMaisVendidas)
        {
            // Same clearing rule as the accessory version: the stone DrawItem handlers cast each
            // item to ListBoxItem, so the designer's placeholder strings must be removed.
            lvMesUm.Items.Clear();
            lvMesDois.Items.Clear();
            lvMesTres.Items.Clear();
            if (lPedrasMaisVendidas != null)
            {
                // Column index follows the first-appearance order of d_referencia, feeding
                // lvMesUm, lvMesDois and lvMesTres and their title labels.
                String[] lReferencias = lPedrasMaisVendidas.GroupBy(w => w.d_referencia).Select(x=>x.Key).ToArray();
                for(int i = 0; i < lReferencias.Length; i++)
                {
                    foreach (PedrasMaisVendidas item in lPedrasMaisVendidas.Where(w => w.d_referencia == lReferencias[i]).ToList())
                    {
                        ListBoxItem produtoMesItem = new ListBoxItem();
                        produtoMesItem.Tag = item;
                        if (i == 0)
                        {
                            lblTituloMes1.Text = item.s_mes + "/" + item.n_ano.ToString();
                            lvMesUm.Items.Add(produtoMesItem);
                        }
                        else if(i == 1)
                        {
                            lblTituloMes2.Text = item.s_mes + "/" + item.n_ano.ToString();
                            lvMesDois.Items.Add(produtoMesItem);
                        }
                        else if(i == 2)
                        {
                            lblTituloMes3.Text = item.s_mes + "/" + item.n_ano.ToString();
                            lvMesTres.Items.Add(produtoMesItem);
                        }
                    }
                }
            }
        }

        private void atualizarConsulta()
        {
            //busca totais para resumo POV
            lblTotalPOS.Text = "R$ -";
            // Every card label gets a dash placeholder first, so a status or product type missing
            // from the new result shows "-" rather than the previous range's figure.
            lblQuantPO.Text = "Quant: -";
            lblTotalPVS.Text = "R$ -";
            lblQuantPVS.Text = "Quant: -";
            lblTotalPedras.Text = "R$ -";
            lblQuantPedras.Text = "Quant: -";
            lblTotalAcessorios.Text = "R$ -";
            lblQuantAcessorios.Text = "Quant: -";

            // Both report queries share this filter: the logged-in user's company plus the picker
            // dates as they stand, time of day included.
            RelatorioFiltro relatorioFiltro = new RelatorioFiltro();
            relatorioFiltro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            relatorioFiltro.d_data_inicio = dtpckDataInicial.Value;
            relatorioFiltro.d_data_fim = dtpckDataFinal.Value;
            List<TotaisPorStatus> lTotalPorStatus = RelatorioDao.TotaisPorStatus(relatorioFiltro);
            List<TotaisPorTipoDeProduto> lTotalPorTipoProdudo = RelatorioDao.TotaisPorTipoDeProduto(relatorioFiltro);
            // A null or empty result leaves the PO and PV placeholders in place.
            if (lTotalPorStatus != null && lTotalPorStatus.Count > 0)
            {
                //area de resumos

                TotaisPorStatus totaisPorStatusPO = lTotalPorStatus.Where(w => w.s_status == "PO").FirstOrDefault();
                if (totaisPorStatusPO != null)
                {
                    // Only the first row with the status is used. The total is shown with two
                    // decimals and the current culture's group separators after "R$ ", and the
                    // count as a plain integer.
                    lblTotalPOS.Text = "R$ " + lTotalPorStatus.Where(w => w.s_status == "PO").FirstOrDefault().n_total.ToString("N2");
                    lblQuantPO.Text = "Quant: " + lTotalPorStatus.Where(w => w.s_status == "PO").FirstOrDefault().n_quantidade.ToString();
                }

                // Same handling for PV; rows with any other status are not shown on the cards.
                TotaisPorStatus totaisPorStatusPV = lTotalPorStatus.Where(w => w.s_status == "PV").FirstOrDefault();
                if (totaisPorStatusPV != null)
                {
                    lblTotalPVS.Text = "R$ " + lTotalPorStatus.Where(w => w.s_status == "PV").FirstOrDefault().n_total.ToString("N2");
                    lblQuantPVS.Text = "Quant: " + lTotalPorStatus.Where(w => w.s_status == "PV").FirstOrDefault().n_quantidade.ToString();
                }
            }

            if (lTotalPorTipoProdudo != null && lTotalPorTipoProdudo.Count > 0)
            {
                // Product-type rows are matched against the Dominio.Produto.Tipo values for stone
                // and accessory, and the first match wins.
                TotaisPorTipoDeProduto totalPedras = lTotalPorTipoProdudo.Where(w => w.s_tipo == Dominio.Produto.Tipo.Pedra).FirstOrDefault();
                if (totalPedras != null)
                {
                    lblTotalPedras.Text = "R$ " + totalPedras.n_total.ToString("N2");
                    lblQuantPedras.Text = "Quant: " + totalPedras.n_quantidade.ToString();
                }
                TotaisPorTipoDeProduto totalAcessorio = lTotalPorTipoProdudo.Where(w => w.s_tipo == Dominio.Produto.Tipo.Acessorio).FirstOrDefault();
                if (totalAcessorio != null)
                {
                    lblTotalAcessorios.Text = "R$ " + totalAcessorio.n_total.ToString("N2");
                    lblQuantAcessorios.Text = "Quant: " + totalAcessorio.n_quantidade.ToString();
                }
            }

            // Order matters here: carregaDadosLista sets the listaPedidos field that montaListView
            // reads. The chart then runs its own month-grouped query.
            carregaDadosLista();
            montaListView(listaPedidos);
            atualizarGrafico();
        }

        private void atualizarGrafico()
        {
            //Monta resumo PV, PO e PC 
            chrtGrafico.Series.Clear();
            // The series were cleared just above. Series names in a Chart must be unique, so
            // adding "PO", "PV" and "PC" again without the clear would fail; the clear also drops
            // the designer's two series.
            List<TotaisPorStatusMesAno> lTotaisPorStatusMesAno = RelatorioDao.TotaisPorStatusMesAno(new RelatorioFiltro()
            {
                id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                d_data_inicio = dtpckDataInicial.Value,
                d_data_fim = dtpckDataFinal.Value,
                b_agrupa_por_mes_ano = true
            });

            if (lTotaisPorStatusMesAno != null)
            {
                foreach (TotaisPorStatusMesAno item in lTotaisPorStatusMesAno)
                {
                    // Relabels each month key by swapping the two parts around "-" and joining
                    // them with "/", so "A-B" becomes "B/A". A null key is split as empty, and any
                    // key without exactly two parts keeps its original value.
                    String[] separados = (item.s_mes_ano_referencia ?? "").Split('-');
                    if (separados.Length == 2)
                    {
                        item.s_mes_ano_referencia = separados[1] + "/" + separados[0];
                    }
                }
            }
            // XValueMember and YValueMembers below are looked up by column name in this table, so
            // they must match the columns Utils.ConvertToDataTable produces from
            // TotaisPorStatusMesAno.
            DataTable dtGrafico = Utils.ConvertToDataTable(lTotaisPorStatusMesAno.AsEnumerable());
            //Populates a series of data  
            chrtGrafico.Series.Add("PO");
            // Each point is labelled with its value in N2 format; the PO and PV colours are the
            // backgrounds of their summary cards.
            chrtGrafico.Series["PO"].IsValueShownAsLabel = true;
            chrtGrafico.Series["PO"].Color = Color.FromArgb(76, 175, 80);
            chrtGrafico.Series["PO"].XValueMember = "s_mes_ano_referencia";
            chrtGrafico.Series["PO"].YValueMembers = "n_total_po";
            chrtGrafico.Series["PO"].LabelFormat = "N2";
            chrtGrafico.Series["PO"].Name = "PO";

            chrtGrafico.Series.Add("PV");
            chrtGrafico.Series["PV"].IsValueShownAsLabel = true;
            chrtGrafico.Series["PV"].Color = Color.FromArgb(66, 165, 255);
            chrtGrafico.Series["PV"].XValueMember = "s_mes_ano_referencia";
            chrtGrafico.Series["PV"].YValueMembers = "n_total_pv";
            chrtGrafico.Series["PV"].LabelFormat = "N2";
            chrtGrafico.Series["PV"].Name = "PV";

            // PC has no summary card, so this series is where its monthly totals appear on the
            // first page.
            chrtGrafico.Series.Add("PC");
            chrtGrafico.Series["PC"].IsValueShownAsLabel = true;
            chrtGrafico.Series["PC"].Color = Color.FromArgb(177, 0, 6);
            chrtGrafico.Series["PC"].XValueMember = "s_mes_ano_referencia";
            chrtGrafico.Series["PC"].YValueMembers = "n_total_pc";
            chrtGrafico.Series["PC"].LabelFormat = "N2";
            chrtGrafico.Series["PC"].Name = "PC";

            // Binding Data and show  
            chrtGrafico.DataSource = dtGrafico;
            // DataBind reads the table now; rebinding after each query is what replaces the
            // plotted points.
            chrtGrafico.DataBind();
            chrtGrafico.Show();
        }

        private void picbxHoje_Click(object sender, EventArgs e)
        {
            // Both pickers get the current moment, so the start keeps today's time of day rather
            // than midnight.
            dtpckDataInicial.Value = DateTime.Now;
            dtpckDataFinal.Value = DateTime.Now;
            atualizarConsulta();
        }

        private void picbxMesAtual_Click(object sender, EventArgs e)
        {
            // Whole current month: day 1 through the last day (day 1 of the next month minus one
            // day), both at midnight.
            dtpckDataInicial.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpckDataFinal.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);
            atualizarConsulta();
        }

        private void carregaDadosLista()
        {
            PedidoFiltro filtro = new PedidoFiltro();
            // Orders are filtered with PedidoFiltro, a different filter type from the report
            // filter, using the same company and picker dates.
            filtro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;

            filtro.d_data_inicio = dtpckDataInicial.Value;
            filtro.d_data_fim = dtpckDataFinal.Value;

            listaPedidos = PedidoDao.ListaPedido(filtro);
        }

        /// <summary>
        /// Rebuilds the listing with one row per order: id, client, order date, discounted total
        /// and status description, keeping the Pedido in Tag.
        /// </summary>
        private void montaListView(List<Pedido> listaDados)
        {
            lvListagem.Items.Clear();
            // BeginUpdate and EndUpdate hold painting until every row is added, so a long list
            // repaints once instead of once per row.
            lvListagem.BeginUpdate();
            if (listaDados != null)
            {
                foreach(Pedido item in listaDados)
                {
                    var teste = new ListViewItem();
                    teste.Text = item.id.ToString();
                    teste.SubItems.Add(item.s_cliente);
                    // PO and PC orders show d_data_po. Every other status uses d_data_pv, whose
                    // .Value needs that date to be set for those orders.
                    if (item.s_status == "PO" || item.s_status == "PC")
                        teste.SubItems.Add(item.d_data_po.ToString("dd/MM/yyyy"));
                    else
                        teste.SubItems.Add(item.d_data_pv.Value.ToString("dd/MM/yyyy"));
                    // Two decimals with the current culture's separators and no currency symbol.
                    teste.SubItems.Add(item.n_total_com_desconto.ToString("N2"));
                    teste.SubItems.Add(item.s_status_descricao);
                    teste.Tag = item;
                    lvListagem.Items.Add(teste);
                }
            }
            lvListagem.EndUpdate();

            // The count check is needed because Items[0] throws on an empty list.
            if (listaDados != null && listaDados.Count > 0)
            {
                lvListagem.Items[0].Selected = true; //seleciona automaticamente o primeiro item
            }
        }

        private void lvMesUm_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // OwnerDrawVariable makes the ListBox ask for each item's height here; returning the
            // constant gives every row 100 px.
            e.ItemHeight = ALTURA_ITEM_LISTA_PEDRAS;
        }

        /// <summary>
        /// Paints one stone card from the PedrasMaisVendidas in the item's Tag. The card has a
        /// fill, a white 5 px bottom strip, a left panel with the 1-based rank, the product name, a
        /// "Valor Total" caption with the sale value under it, and the area in m2 at the right.
        /// </summary>
        private void lvMesUm_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            // e.Index is -1 when there is no item to draw, so the range check skips painting then.
            if (index >= 0 && index < lvMesUm.Items.Count)
            {
                Graphics g = e.Graphics;
                // The cast only works for items added by montaListaPedrasMaisVendidas; a plain
                // string item would throw here.
                PedrasMaisVendidas item = (PedrasMaisVendidas)((ListBoxItem)lvMesUm.Items[index]).Tag;
                //---
                SolidBrush brushFundoItemSel;
                SolidBrush brushTextoItemSel;

                if (selected == true)
                {
                    // Selected rows use the highlight colour for both the card and the rank panel,
                    // so the panel merges into the card.
                    brushFundoItemSel = itemBackgroundSelected;
                    brushTextoItemSel = itemBackgroundSelected;
                }
                else
                {
                    brushFundoItemSel = brushFundoItem;
                    brushTextoItemSel = brushTextoItemCinza;
                }

                //fundo
                float alturaItem = ALTURA_ITEM_LISTA_PEDRAS;
                // Height is the constant minus 5, not e.Bounds.Height. With 100, the fill covers
                // rows Top to Top+94 and the white strip rows Top+95 to Top+99.
                Rectangle rectFundo = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, (int)alturaItem - 5);
                g.FillRectangle(brushFundoItemSel, rectFundo);

                //Linha Inferior
                Rectangle rectLinhaInferior = new Rectangle(e.Bounds.Left, e.Bounds.Top + (int)alturaItem - 5, e.Bounds.Width, 5);
                g.FillRectangle(itemForegroundSelected, rectLinhaInferior);

                //painel da posição
                Rectangle rectPainelPosicao = new Rectangle(e.Bounds.Left, e.Bounds.Top, picOrdem.Image.Width, (int)alturaItem - 5);
                // The rank panel takes its width from picOrdem's image. Text further right is
                // offset by picOrdem.Width, which AutoSize keeps at the image size; picOrdem
                // itself is hidden and serves only as this measure.
                g.FillRectangle(brushTextoItemSel, rectPainelPosicao);

                //posição
                Rectangle rectPosicao = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 35, picOrdem.Image.Width, (int)alturaItem - 5);
                // The rank is the list position plus one, so it follows the row order the DAO
                // returned.
                int posicao = index + 1;
                g.DrawString(posicao.ToString(), lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectPosicao);


                string nomeProduto = item.s_descricao;
                String valorFinal = Utils.formataValorReal(item.n_total_valor_venda);
                // Area in N2 with an " m2" suffix; for example, 12.5 becomes "12.50 m2" under a
                // culture that uses "." for decimals.
                String valorM2 = item.mt2.ToString("N2") + " m2";
                String quantidade = "";

                // The name sits below a gap as tall as one line in lblItemAmbiente's font, plus 3
                // px. The hidden designer labels serve only as font and colour sources.
                Rectangle rectNome = new Rectangle(e.Bounds.Left + picOrdem.Width + 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height);
                g.DrawString(nomeProduto, lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectNome);

                Rectangle rectQuantidade = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidade, lblQuantidade.Font).Width - 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblQuantidade.Font).Height);
                g.DrawString(quantidade, lblQuantidade.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblQuantidade.ForeColor), rectQuantidade);

                // The caption sits 10 px below the name's measured height, and the value goes
                // directly under the caption's measured height.
                Rectangle rectLblValorTotal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectNome.Top + TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height + 10, e.Bounds.Width, TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height);
                // On unselected rows the caption takes lblTituloM2's grey, while the other strings
                // use dark blue; selected rows draw all text in white.
                g.DrawString("Valor Total", lblTituloM2.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblTituloM2.ForeColor), rectLblValorTotal);

                Rectangle rectValorFinal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectLblValorTotal.Top + TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height, e.Bounds.Width, TextRenderer.MeasureText(valorFinal, lblTituloM2.Font).Height);
                g.DrawString(valorFinal, lblTituloM2.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorFinal);

                // Right-aligned by subtracting the measured text width and 6 px from the bounds
                // width, placed 2 px below the caption's top. For example, text 120 px wide in a
                // 380 px row starts at x = 380 - 120 - 6 = 254.
                Rectangle rectValorM2 = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(valorM2, lblValorProduto.Font).Width - 6, rectLblValorTotal.Top + 2, e.Bounds.Width, TextRenderer.MeasureText(valorM2, lblValorProduto.Font).Height);
                g.DrawString(valorM2, lblValorProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorM2);
            }
        }

        private void lvMesDois_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ALTURA_ITEM_LISTA_PEDRAS;
        }

        /// <summary>
        /// Same card layout as lvMesUm_DrawItem, reading from lvMesDois. A change to the card has
        /// to be repeated in all six stone and accessory DrawItem handlers.
        /// </summary>
        private void lvMesDois_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            // Same -1 and range guard as the first stone column.
            if (index >= 0 && index < lvMesDois.Items.Count)
            {
                Graphics g = e.Graphics;
                PedrasMaisVendidas item = (PedrasMaisVendidas)((ListBoxItem)lvMesDois.Items[index]).Tag;
                //---
                SolidBrush brushFundoItemSel;
                SolidBrush brushTextoItemSel;

                if (selected == true)
                {
                    brushFundoItemSel = itemBackgroundSelected;
                    brushTextoItemSel = itemBackgroundSelected;
                }
                else
                {
                    brushFundoItemSel = brushFundoItem;
                    brushTextoItemSel = brushTextoItemCinza;
                }

                //fundo
                float alturaItem = ALTURA_ITEM_LISTA_PEDRAS;
                Rectangle rectFundo = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, (int)alturaItem - 5);
                g.FillRectangle(brushFundoItemSel, rectFundo);

                //Linha Inferior
                Rectangle rectLinhaInferior = new Rectangle(e.Bounds.Left, e.Bounds.Top + (int)alturaItem - 5, e.Bounds.Width, 5);
                g.FillRectangle(itemForegroundSelected, rectLinhaInferior);

                //painel da posição
                Rectangle rectPainelPosicao = new Rectangle(e.Bounds.Left, e.Bounds.Top, picOrdem.Image.Width, (int)alturaItem - 5);
                g.FillRectangle(brushTextoItemSel, rectPainelPosicao);

                //posição
                Rectangle rectPosicao = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 35, picOrdem.Image.Width, (int)alturaItem - 5);

                int posicao = index + 1;
                g.DrawString(posicao.ToString(), lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectPosicao);


                string nomeProduto = item.s_descricao;
                String valorFinal = Utils.formataValorReal(item.n_total_valor_venda);
                String valorM2 = item.mt2.ToString("N2") + " m2";
                String quantidade = "";

                Rectangle rectNome = new Rectangle(e.Bounds.Left + picOrdem.Width + 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height);
                g.DrawString(nomeProduto, lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectNome);

                Rectangle rectQuantidade = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidade, lblQuantidade.Font).Width - 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblQuantidade.Font).Height);
                g.DrawString(quantidade, lblQuantidade.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblQuantidade.ForeColor), rectQuantidade);

                Rectangle rectLblValorTotal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectNome.Top + TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height + 10, e.Bounds.Width, TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height);
                g.DrawString("Valor Total", lblTituloM2.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblTituloM2.ForeColor), rectLblValorTotal);

                Rectangle rectValorFinal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectLblValorTotal.Top + TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height, e.Bounds.Width, TextRenderer.MeasureText(valorFinal, lblTituloM2.Font).Height);
                g.DrawString(valorFinal, lblTituloM2.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorFinal);

                Rectangle rectValorM2 = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(valorM2, lblValorProduto.Font).Width - 6, rectLblValorTotal.Top + 2, e.Bounds.Width, TextRenderer.MeasureText(valorM2, lblValorProduto.Font).Height);
                g.DrawString(valorM2, lblValorProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorM2);
            }
        }

        private void lvMesTres_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ALTURA_ITEM_LISTA_PEDRAS;
        }

        /// <summary>
        /// Third stone column, drawn with the same layout and brushes as the other two.
        /// </summary>
        private void lvMesTres_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            // Items here come only from the third distinct reference in
            // montaListaPedrasMaisVendidas.
            if (index >= 0 && index < lvMesTres.Items.Count)
            {
                Graphics g = e.Graphics;
                PedrasMaisVendidas item = (PedrasMaisVendidas)((ListBoxItem)lvMesTres.Items[index]).Tag;
                //---
                SolidBrush brushFundoItemSel;
                SolidBrush brushTextoItemSel;

                if (selected == true)
                {
                    brushFundoItemSel = itemBackgroundSelected;
                    brushTextoItemSel = itemBackgroundSelected;
                }
                else
                {
                    brushFundoItemSel = brushFundoItem;
                    brushTextoItemSel = brushTextoItemCinza;
                }

                //fundo
                float alturaItem = ALTURA_ITEM_LISTA_PEDRAS;
                Rectangle rectFundo = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, (int)alturaItem - 5);
                g.FillRectangle(brushFundoItemSel, rectFundo);

                //Linha Inferior
                Rectangle rectLinhaInferior = new Rectangle(e.Bounds.Left, e.Bounds.Top + (int)alturaItem - 5, e.Bounds.Width, 5);
                g.FillRectangle(itemForegroundSelected, rectLinhaInferior);

                //painel da posição
                Rectangle rectPainelPosicao = new Rectangle(e.Bounds.Left, e.Bounds.Top, picOrdem.Image.Width, (int)alturaItem - 5);
                g.FillRectangle(brushTextoItemSel, rectPainelPosicao);

                //posição
                Rectangle rectPosicao = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 35, picOrdem.Image.Width, (int)alturaItem - 5);

                int posicao = index + 1;
                g.DrawString(posicao.ToString(), lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectPosicao);


                string nomeProduto = item.s_descricao;
                String valorFinal = Utils.formataValorReal(item.n_total_valor_venda);
                String valorM2 = item.mt2.ToString("N2") + " m2";
                String quantidade = "";

                Rectangle rectNome = new Rectangle(e.Bounds.Left + picOrdem.Width + 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height);
                g.DrawString(nomeProduto, lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectNome);

                Rectangle rectQuantidade = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidade, lblQuantidade.Font).Width - 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblQuantidade.Font).Height);
                g.DrawString(quantidade, lblQuantidade.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblQuantidade.ForeColor), rectQuantidade);

                Rectangle rectLblValorTotal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectNome.Top + TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height + 10, e.Bounds.Width, TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height);
                g.DrawString("Valor Total", lblTituloM2.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblTituloM2.ForeColor), rectLblValorTotal);

                Rectangle rectValorFinal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectLblValorTotal.Top + TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height, e.Bounds.Width, TextRenderer.MeasureText(valorFinal, lblTituloM2.Font).Height);
                g.DrawString(valorFinal, lblTituloM2.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorFinal);

                Rectangle rectValorM2 = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(valorM2, lblValorProduto.Font).Width - 6, rectLblValorTotal.Top + 2, e.Bounds.Width, TextRenderer.MeasureText(valorM2, lblValorProduto.Font).Height);
                g.DrawString(valorM2, lblValorProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorM2);
            }
        }

        /// <summary>
        /// Selecting fires before the chosen page is shown, so the ranking lists are queried and
        /// rebuilt before their first paint, and again on every visit. Indices follow the order the
        /// pages were added: 1 is the stone page and 2 the accessory page. Page 0 is left alone
        /// because its data follows the date pickers.
        /// </summary>
        private void tbctrlPaginas_Selecting(object sender, TabControlCancelEventArgs e)
        {
            switch (e.TabPageIndex)
            {
                case 0:
                    break;

                case 1:
                    this.atualizarPedrasMaisVendidas();
                    break;

                case 2:
                    this.atualizarAcessoriosMaisVendidos();
                    break;

                default:
                    break;
            }
        }

        private void lvAcessoriosMes1_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Same fixed 100 px rows for the accessory columns.
            e.ItemHeight = ALTURA_ITEM_LISTA_ACESSORIOS;
        }

        private void lvAcessoriosMes2_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ALTURA_ITEM_LISTA_ACESSORIOS;
        }

        private void lvAcessoriosMes3_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ALTURA_ITEM_LISTA_ACESSORIOS;
        }

        /// <summary>
        /// Accessory card: same layout and brushes as the stone cards, but the right-hand figure is
        /// the quantity sold instead of the area.
        /// </summary>
        private void lvAcessoriosMes1_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            if (index >= 0 && index < lvAcessoriosMes1.Items.Count)
            {
                Graphics g = e.Graphics;
                PedrasMaisVendidas item = (PedrasMaisVendidas)((ListBoxItem)lvAcessoriosMes1.Items[index]).Tag;
                //---
                SolidBrush brushFundoItemSel;
                SolidBrush brushTextoItemSel;

                if (selected == true)
                {
                    brushFundoItemSel = itemBackgroundSelected;
                    brushTextoItemSel = itemBackgroundSelected;
                }
                else
                {
                    brushFundoItemSel = brushFundoItem;
                    brushTextoItemSel = brushTextoItemCinza;
                }

                //fundo
                float alturaItem = ALTURA_ITEM_LISTA_ACESSORIOS;
                Rectangle rectFundo = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, (int)alturaItem - 5);
                g.FillRectangle(brushFundoItemSel, rectFundo);

                //Linha Inferior
                Rectangle rectLinhaInferior = new Rectangle(e.Bounds.Left, e.Bounds.Top + (int)alturaItem - 5, e.Bounds.Width, 5);
                g.FillRectangle(itemForegroundSelected, rectLinhaInferior);

                //painel da posição
                Rectangle rectPainelPosicao = new Rectangle(e.Bounds.Left, e.Bounds.Top, picOrdem.Image.Width, (int)alturaItem - 5);
                g.FillRectangle(brushTextoItemSel, rectPainelPosicao);

                //posição
                Rectangle rectPosicao = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 35, picOrdem.Image.Width, (int)alturaItem - 5);

                int posicao = index + 1;
                g.DrawString(posicao.ToString(), lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectPosicao);


                string nomeProduto = item.s_descricao;
                String valorFinal = Utils.formataValorReal(item.n_total_valor_venda);
                // Quantity sold with no decimals, the culture's group separators and an "x"
                // suffix, so 3 becomes "3x"; N0 rounds any fraction.
                String quantidadeVendida = item.n_total_quantidade_venda.ToString("N0") + "x";
                String quantidade = "";

                Rectangle rectNome = new Rectangle(e.Bounds.Left + picOrdem.Width + 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height);
                g.DrawString(nomeProduto, lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectNome);

                Rectangle rectQuantidade = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidade, lblQuantidade.Font).Width - 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblQuantidade.Font).Height);
                g.DrawString(quantidade, lblQuantidade.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblQuantidade.ForeColor), rectQuantidade);

                Rectangle rectLblValorTotal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectNome.Top + TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height + 10, e.Bounds.Width, TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height);
                g.DrawString("Valor Total", lblTituloM2.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblTituloM2.ForeColor), rectLblValorTotal);

                Rectangle rectValorFinal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectLblValorTotal.Top + TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height, e.Bounds.Width, TextRenderer.MeasureText(valorFinal, lblTituloM2.Font).Height);
                g.DrawString(valorFinal, lblTituloM2.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorFinal);

                // Placed like the m2 text on stone cards: the bounds width minus the measured text
                // width minus 6 px, 2 px below the caption's top.
                Rectangle rectQuantidadeVendida = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidadeVendida, lblValorProduto.Font).Width - 6, rectLblValorTotal.Top + 2, e.Bounds.Width, TextRenderer.MeasureText(quantidadeVendida, lblValorProduto.Font).Height);
                g.DrawString(quantidadeVendida, lblValorProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectQuantidadeVendida);
            }
        }

        /// <summary>
        /// Second accessory column; the layout must stay in step with lvAcessoriosMes1_DrawItem.
        /// </summary>
        private void lvAcessoriosMes2_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            if (index >= 0 && index < lvAcessoriosMes2.Items.Count)
            {
                Graphics g = e.Graphics;
                // The cast expects items built by montaListaAcessoriosMaisVendidas for the second
                // reference.
                PedrasMaisVendidas item = (PedrasMaisVendidas)((ListBoxItem)lvAcessoriosMes2.Items[index]).Tag;
                //---
                SolidBrush brushFundoItemSel;
                SolidBrush brushTextoItemSel;

                if (selected == true)
                {
                    brushFundoItemSel = itemBackgroundSelected;
                    brushTextoItemSel = itemBackgroundSelected;
                }
                else
                {
                    brushFundoItemSel = brushFundoItem;
                    brushTextoItemSel = brushTextoItemCinza;
                }

                //fundo
                float alturaItem = ALTURA_ITEM_LISTA_ACESSORIOS;
                Rectangle rectFundo = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, (int)alturaItem - 5);
                g.FillRectangle(brushFundoItemSel, rectFundo);

                //Linha Inferior
                Rectangle rectLinhaInferior = new Rectangle(e.Bounds.Left, e.Bounds.Top + (int)alturaItem - 5, e.Bounds.Width, 5);
                g.FillRectangle(itemForegroundSelected, rectLinhaInferior);

                //painel da posição
                Rectangle rectPainelPosicao = new Rectangle(e.Bounds.Left, e.Bounds.Top, picOrdem.Image.Width, (int)alturaItem - 5);
                g.FillRectangle(brushTextoItemSel, rectPainelPosicao);

                //posição
                Rectangle rectPosicao = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 35, picOrdem.Image.Width, (int)alturaItem - 5);

                int posicao = index + 1;
                g.DrawString(posicao.ToString(), lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectPosicao);


                string nomeProduto = item.s_descricao;
                String valorFinal = Utils.formataValorReal(item.n_total_valor_venda);
                String quantidadeVendida = item.n_total_quantidade_venda.ToString("N0") + "x";
                String quantidade = "";

                Rectangle rectNome = new Rectangle(e.Bounds.Left + picOrdem.Width + 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height);
                g.DrawString(nomeProduto, lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectNome);

                Rectangle rectQuantidade = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidade, lblQuantidade.Font).Width - 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblQuantidade.Font).Height);
                g.DrawString(quantidade, lblQuantidade.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblQuantidade.ForeColor), rectQuantidade);

                Rectangle rectLblValorTotal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectNome.Top + TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height + 10, e.Bounds.Width, TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height);
                g.DrawString("Valor Total", lblTituloM2.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblTituloM2.ForeColor), rectLblValorTotal);

                Rectangle rectValorFinal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectLblValorTotal.Top + TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height, e.Bounds.Width, TextRenderer.MeasureText(valorFinal, lblTituloM2.Font).Height);
                g.DrawString(valorFinal, lblTituloM2.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorFinal);

                Rectangle rectQuantidadeVendida = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidadeVendida, lblValorProduto.Font).Width - 6, rectLblValorTotal.Top + 2, e.Bounds.Width, TextRenderer.MeasureText(quantidadeVendida, lblValorProduto.Font).Height);
                g.DrawString(quantidadeVendida, lblValorProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectQuantidadeVendida);
            }
        }

        /// <summary>
        /// Third accessory column, with the same layout as the other two.
        /// </summary>
        private void lvAcessoriosMes3_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            Boolean selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int index = e.Index;
            if (index >= 0 && index < lvAcessoriosMes3.Items.Count)
            {
                Graphics g = e.Graphics;
                PedrasMaisVendidas item = (PedrasMaisVendidas)((ListBoxItem)lvAcessoriosMes3.Items[index]).Tag;
                //---
                SolidBrush brushFundoItemSel;
                SolidBrush brushTextoItemSel;

                if (selected == true)
                {
                    brushFundoItemSel = itemBackgroundSelected;
                    brushTextoItemSel = itemBackgroundSelected;
                }
                else
                {
                    brushFundoItemSel = brushFundoItem;
                    brushTextoItemSel = brushTextoItemCinza;
                }

                //fundo
                float alturaItem = ALTURA_ITEM_LISTA_ACESSORIOS;
                Rectangle rectFundo = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, (int)alturaItem - 5);
                g.FillRectangle(brushFundoItemSel, rectFundo);

                //Linha Inferior
                Rectangle rectLinhaInferior = new Rectangle(e.Bounds.Left, e.Bounds.Top + (int)alturaItem - 5, e.Bounds.Width, 5);
                g.FillRectangle(itemForegroundSelected, rectLinhaInferior);

                //painel da posição
                Rectangle rectPainelPosicao = new Rectangle(e.Bounds.Left, e.Bounds.Top, picOrdem.Image.Width, (int)alturaItem - 5);
                g.FillRectangle(brushTextoItemSel, rectPainelPosicao);

                //posição
                Rectangle rectPosicao = new Rectangle(e.Bounds.Left + 15, e.Bounds.Top + 35, picOrdem.Image.Width, (int)alturaItem - 5);

                int posicao = index + 1;
                g.DrawString(posicao.ToString(), lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectPosicao);


                string nomeProduto = item.s_descricao;
                String valorFinal = Utils.formataValorReal(item.n_total_valor_venda);
                // Same quantity format as the other accessory columns, so all three columns show
                // the figure alike.
                String quantidadeVendida = item.n_total_quantidade_venda.ToString("N0") + "x";
                String quantidade = "";

                Rectangle rectNome = new Rectangle(e.Bounds.Left + picOrdem.Width + 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height);
                g.DrawString(nomeProduto, lblNomeProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectNome);

                Rectangle rectQuantidade = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidade, lblQuantidade.Font).Width - 3, e.Bounds.Top + TextRenderer.MeasureText(nomeProduto, lblItemAmbiente.Font).Height + 3, e.Bounds.Width, TextRenderer.MeasureText(nomeProduto, lblQuantidade.Font).Height);
                g.DrawString(quantidade, lblQuantidade.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblQuantidade.ForeColor), rectQuantidade);

                Rectangle rectLblValorTotal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectNome.Top + TextRenderer.MeasureText(nomeProduto, lblNomeProduto.Font).Height + 10, e.Bounds.Width, TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height);
                g.DrawString("Valor Total", lblTituloM2.Font, selected ? brushTextoItemSelecionado : new SolidBrush(lblTituloM2.ForeColor), rectLblValorTotal);

                Rectangle rectValorFinal = new Rectangle(e.Bounds.Left + picOrdem.Width + 8, rectLblValorTotal.Top + TextRenderer.MeasureText("Valor Total", lblTituloM2.Font).Height, e.Bounds.Width, TextRenderer.MeasureText(valorFinal, lblTituloM2.Font).Height);
                g.DrawString(valorFinal, lblTituloM2.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectValorFinal);

                Rectangle rectQuantidadeVendida = new Rectangle(e.Bounds.Width - TextRenderer.MeasureText(quantidadeVendida, lblValorProduto.Font).Width - 6, rectLblValorTotal.Top + 2, e.Bounds.Width, TextRenderer.MeasureText(quantidadeVendida, lblValorProduto.Font).Height);
                g.DrawString(quantidadeVendida, lblValorProduto.Font, selected ? brushTextoItemSelecionado : brushTextoItemAzul, rectQuantidadeVendida);
            }
        }
    }
}
