/*
 * Covers order listing, cancelling, status changes and the dashboard. Orders are inserted straight
 * into the fixture server's store, so each one has the exact dates, statuses and totals a case
 * needs. Each test creates its own client, and most checks filter on that client, an order id, a
 * product or a fixed past period to keep other tests' rows out. Screens are driven through Campo
 * and Chamar, and Esperar waits for frmCadastraPedido's background reload to finish.
 */
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.forms;
using Marmore.forms.cruds;
using model.Relatorio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static Marmore.Tests.ApiFixture;
using ListBoxItem = System.Windows.Controls.ListBoxItem;

namespace Marmore.Tests
{
    [Collection("api")]
    public class PedidoListaTests
    {
        private readonly ApiFixture api;

        public PedidoListaTests(ApiFixture api) { this.api = api; EntrarComoMarmoraria(); }

        /// <summary>
        /// Writes an active client for company 1 directly to the store and returns its new id.
        /// </summary>
        private long NovoCliente(string nome) => api.Server.Store.Inserir(new Cliente { id_empresa = 1, s_nome = nome, b_ativo = true }).id;

        /// <summary>An order stored with the dates and state a test needs (Create would stamp d_data_po = now).</summary>
        private Pedido NovoPedido(long idCliente, string status, DateTime dataPO, decimal total, string producao = null, long idProduto = 0, int qtd = 1)
        {
            var p = api.Server.Store.Inserir(new Pedido
            {
                id_empresa = 1, id_cliente = idCliente, id_usuario = 1, s_status = status, d_data_po = dataPO,
                d_data_pv = status == "PV" ? dataPO.AddDays(1) : (DateTime?)null, s_status_producao = producao, n_total_com_desconto = total
            });
            // With a product, one item and one 200 x 100 CM piece of quantity qtd are stored, so
            // each unit counts as 2 m² in the stone ranking.
            if (idProduto > 0)
            {
                var item = api.Server.Store.Inserir(new PedidoItem { id_pedido = p.id, id_produto = idProduto, n_quantidade = qtd, n_total = total, s_unidade_calculadora_pecas = "CM" });
                api.Server.Store.Inserir(new PedidoItemPeca { id_pedido_item = item.id, n_quantidade = qtd, n_comprimento = 200, n_largura = 100 });
            }
            return p;
        }

        /// <summary>
        /// Every listing is limited to company 1 before the DAO is called.
        /// </summary>
        private static List<Pedido> Listar(PedidoFiltro f) { f.id_empresa = 1; return PedidoDao.ListaPedido(f); }

        /// <summary>Runs the screen's own background refresh to its end, pumping the UI thread.</summary>
        private static void Esperar(frmCadastraPedido frm)
        {
            // Loops until neither the loading flag nor the pending-refetch flag is set, or 20
            // seconds pass; DoEvents lets the form's completion code run on this thread. If the
            // limit is reached the method simply returns, and the assertions see whatever is
            // listed at that point.
            var limite = DateTime.Now.AddSeconds(20);
            while ((Campo<bool>(frm, "_carregando") || Campo<bool>(frm, "_refetchPendente")) && DateTime.Now < limite) Application.DoEvents();
        }

        [Fact]
        public void Lista_de_pedidos_aplica_os_filtros_da_tela()
        {
            long cli = NovoCliente("Lista Filtros Ltda");
            var dia = new DateTime(2002, 4, 10, 15, 30, 0);
            var po = NovoPedido(cli, "PO", dia, 100);
            var pv = NovoPedido(cli, "PV", dia.AddDays(5), 200, "NA");
            var cl = NovoPedido(cli, "PV", dia.AddDays(6), 300, "CL");
            NovoPedido(cli, "PO", dia.AddMonths(1), 400);

            var frm = new frmCadastraPedido();
            // Reading Handle creates the window handle without showing the form.
            var _ = frm.Handle;
            Campo<DateTimePicker>(frm, "dpDataPOInicio").Value = new DateTime(2002, 4, 1);
            Campo<DateTimePicker>(frm, "dpDataPOFim").Value = new DateTime(2002, 4, 30);
            Campo<DateTimePicker>(frm, "dpDataPOFim").Checked = true;
            Campo<CheckBox>(frm, "chkPedidoVenda").Checked = true;
            Esperar(frm);
            var lv = Campo<ListView>(frm, "lvDados");
            // For April 2002 with sale orders only, the two PV orders are listed, cl before pv;
            // the PO order and the May order drop out.
            Assert.Equal(new[] { cl.id, pv.id }, lv.Items.Cast<ListViewItem>().Select(i => ((Pedido)i.Tag).id));

            Campo<CheckBox>(frm, "chkConcluido").Checked = true;
            Esperar(frm);
            // Adding the completed filter keeps only cl, whose production status is CL.
            Assert.Equal(new[] { cl.id.ToString() }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));

            Campo<CheckBox>(frm, "chkPedidoVenda").Checked = false;
            Campo<CheckBox>(frm, "chkConcluido").Checked = false;
            Campo<TextBox>(frm, "txtFiltroNome").Text = "filtros";
            // With the status filters off, the lower-case name part still matches "Lista Filtros
            // Ltda". After clicking column 0 and waiting, the rows are po, pv, cl, and the May
            // order stays outside the date range.
            Chamar(frm, "lvDados_ColumnClick", lv, new ColumnClickEventArgs(0));
            Esperar(frm);
            Assert.Equal(new[] { po.id, pv.id, cl.id }, lv.Items.Cast<ListViewItem>().Select(i => ((Pedido)i.Tag).id));
        }

        [Fact]
        public void Cancelar_orcamento_grava_o_motivo_e_a_lista_o_mostra()
        {
            var po = NovoPedido(NovoCliente("Cancela Teste"), "PO", DateTime.Now, 50);
            var frm = new frmPedidoCancelar(po);
            var cmb = Campo<ComboBox>(frm, "cmbMotivo");
            // The cancel dialog offers four reasons; the "CC" reason is chosen here and shows in
            // the list as "Comprou no concorrente".
            Assert.Equal(4, cmb.Items.Count);
            cmb.SelectedItem = cmb.Items.Cast<DominioMotivoCancelamentoPedido>().First(m => m.s_tipo == "CC");
            Campo<TextBox>(frm, "txtDetalhes").Text = "Fechou com a loja ao lado";
            Chamar(frm, "btnConfirmar_Click", frm, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            var lista = new frmCadastraPedido();
            Chamar(lista, "montaListView", Listar(new PedidoFiltro { id = po.id }));
            var linha = Campo<ListView>(lista, "lvDados").Items[0];
            // Columns 5, 9 and 10 of the row hold the status, the reason and the details text.
            Assert.Equal("Cancelado", linha.SubItems[5].Text);
            Assert.Equal("Comprou no concorrente", linha.SubItems[9].Text);
            Assert.Equal("Fechou com a loja ao lado", linha.SubItems[10].Text);
        }

        [Fact]
        public void Remover_e_voltar_para_PO()
        {
            long cli = NovoCliente("Remove Volta");
            var pv = NovoPedido(cli, "PV", DateTime.Now, 80, "NA");
            var po = NovoPedido(cli, "PO", DateTime.Now, 90);
            // TransformarEmPO turns the PV order back into PO and clears its d_data_pv, and
            // RemoverPedido drops the other order from the listing.
            Assert.True(PedidoDao.TransformarEmPO(pv.id).Success);
            Assert.True(PedidoDao.RemoverPedido(po.id).Success);
            var lista = Listar(new PedidoFiltro { id_cliente = cli });
            Assert.Equal(new[] { "PO" }, lista.Select(p => p.s_status));
            Assert.Null(lista[0].d_data_pv);
        }

        [Fact]
        public void Filtro_lista_vazia_nao_filtra_datas_inclusivas_e_numero_sozinho()
        {
            long cli = NovoCliente("Regras Filtro");
            var a = NovoPedido(cli, "PO", new DateTime(2003, 5, 20, 18, 0, 0), 10);
            var b = NovoPedido(cli, "PC", new DateTime(2003, 5, 21, 9, 0, 0), 20);
            var c = NovoPedido(cli, "PV", new DateTime(2003, 5, 22, 9, 0, 0), 30, "PE");
            // Empty status lists act as no filter, so all three orders come back.
            Assert.Equal(3, Listar(new PedidoFiltro { id_cliente = cli, lista_status = new List<string>(), lista_status_producao = new List<string>() }).Count);
            // Dates are compared by day. A start of 20 May at 23:00 still includes order a at
            // 18:00, and an end of 21 May at midnight includes b at 09:00; the newest order comes
            // first.
            var dia = Listar(new PedidoFiltro { id_cliente = cli, d_data_inicio = new DateTime(2003, 5, 20, 23, 0, 0), d_data_fim = new DateTime(2003, 5, 21) });
            Assert.Equal(new[] { b.id, a.id }, dia.Select(p => p.id));
            // An order id alone wins: c is returned even though it fails both the PO status filter
            // and the 2010 start date.
            var so = Listar(new PedidoFiltro { id = c.id, lista_status = new List<string> { "PO" }, d_data_inicio = new DateTime(2010, 1, 1) });
            Assert.Equal(new[] { c.id }, so.Select(p => p.id));
            Assert.Empty(Listar(new PedidoFiltro { id_cliente = cli, b_comissionado = true }));
            // A payment due yesterday on a makes it the only order with overdue installments.
            api.Server.Store.Inserir(new PedidoPagamento { id_pedido = a.id, n_valor = 10, d_data_vencimento = DateTime.Today.AddDays(-1) });
            Assert.Equal(new[] { a.id }, Listar(new PedidoFiltro { id_cliente = cli, b_parcelas_atrasadas = true }).Select(p => p.id));
        }

        [Fact]
        public void Dashboard_totais_lista_e_grafico_do_periodo()
        {
            long cli = NovoCliente("Dashboard Teste");
            var mar = new DateTime(2004, 3, 15);
            NovoPedido(cli, "PO", mar, 100);
            NovoPedido(cli, "PO", mar.AddDays(3), 50);
            NovoPedido(cli, "PV", mar, 1000, "NA", 2, 2);
            NovoPedido(cli, "PV", mar.AddMonths(1), 70, "NA", 4, 3);
            NovoPedido(cli, "PC", mar, 9);

            var frm = new frmDashboard();
            Campo<DateTimePicker>(frm, "dtpckDataInicial").Value = new DateTime(2004, 3, 1);
            Campo<DateTimePicker>(frm, "dtpckDataFinal").Value = new DateTime(2004, 4, 30);
            Chamar(frm, "atualizarConsulta");
            // Quotes in March and April 2004 come to 100 + 50 = 150 in 2 orders. Sales come to
            // 1000 + 70 = 1070; of these, the 1000 order with product 2 counts as stones and the
            // product 4 order with quantity 3 counts as accessories.
            Assert.Equal("R$ " + 150m.ToString("N2"), Campo<Label>(frm, "lblTotalPOS").Text);
            Assert.Equal("Quant: 2", Campo<Label>(frm, "lblQuantPO").Text);
            Assert.Equal("R$ " + 1070m.ToString("N2"), Campo<Label>(frm, "lblTotalPVS").Text);
            Assert.Equal("R$ " + 1000m.ToString("N2"), Campo<Label>(frm, "lblTotalPedras").Text);
            Assert.Equal("Quant: 3", Campo<Label>(frm, "lblQuantAcessorios").Text);
            // All five orders, the PC one included, appear in the period listing.
            Assert.Equal(5, Campo<ListView>(frm, "lvListagem").Items.Count);

            var grafico = (DataTable)Campo<Chart>(frm, "chrtGrafico").DataSource;
            // The chart has one row per month in MM/yyyy form: March holds 150 quoted and 1000
            // sold, and April holds 70 sold.
            Assert.Equal(new[] { "03/2004", "04/2004" }, grafico.Rows.Cast<DataRow>().Select(r => (string)r["s_mes_ano_referencia"]));
            Assert.Equal(150m, grafico.Rows[0]["n_total_po"]);
            Assert.Equal(1000m, grafico.Rows[0]["n_total_pv"]);
            Assert.Equal(70m, grafico.Rows[1]["n_total_pv"]);
        }

        [Fact]
        public void Dashboard_pedras_e_acessorios_mais_vendidos_por_mes()
        {
            long cli = NovoCliente("Ranking Teste");
            var pedra = api.Server.Store.Inserir(new Produto { id_empresa = 1, s_descricao = "Granito Ranking", s_tipo = "P", b_ativo = true });
            // The sales are dated one day before a month ago, and the three month lists are
            // searched together for the product.
            var mes = DateTime.Now.AddMonths(-1);
            NovoPedido(cli, "PV", mes.AddDays(-1), 900, "NA", pedra.id, 3);
            NovoPedido(cli, "PV", mes.AddDays(-1), 300, "NA", pedra.id, 1);
            NovoPedido(cli, "PV", new DateTime(2005, 7, 10), 70, "NA", 4, 3);
            NovoPedido(cli, "PO", mes.AddDays(-1), 5000, null, pedra.id, 9);

            var frm = new frmDashboard();
            Chamar(frm, "atualizarPedrasMaisVendidas");
            var lista = new[] { "lvMesUm", "lvMesDois", "lvMesTres" }.Select(n => Campo<ListBox>(frm, n))
                .SelectMany(l => l.Items.Cast<ListBoxItem>()).Select(i => (PedrasMaisVendidas)i.Tag).Single(p => p.id_produto == pedra.id);
            // Only the two PV orders count: 3 + 1 pieces of 2 m² give 8 m², and 900 + 300 = 1200.
            // The PO order with 9 pieces is left out.
            Assert.Equal(8m, lista.mt2);
            Assert.Equal(1200m, lista.n_total_valor_venda);
            Assert.Equal(mes.ToString("yyyy-MM-01"), lista.d_referencia);

            var acessorios = RelatorioDao.AcessoriosMaisVendidos(new model.Filtro.RelatorioFiltro { d_data_inicio = new DateTime(2005, 1, 1), d_data_fim = new DateTime(2005, 12, 31) });
            Chamar(frm, "montaListaAcessoriosMaisVendidos", acessorios);
            // The accessory sold in July 2005 heads the first month list with quantity 3, under a
            // month/year label in Portuguese.
            Assert.Equal("julho/2005", Campo<Label>(frm, "labelAcessorioMes1").Text);
            Assert.Equal(3, ((PedrasMaisVendidas)((ListBoxItem)Campo<ListBox>(frm, "lvAcessoriosMes1").Items[0]).Tag).n_total_quantidade_venda);
        }
    }
}
