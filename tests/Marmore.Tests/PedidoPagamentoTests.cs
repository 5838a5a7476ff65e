/*
 * Drives the order editor's dialogs and the PedidoDao calls against the shared "api" fixture. It
 * checks that what each dialog writes into a Pedido survives SalvarPedido and shows up when the
 * order is reopened. Every test starts from its own order built by NovoPedido, and uses client,
 * company and account 1. Forms are never shown: fields are set through Campo and members are run
 * by name through Chamar. For salvar, cadastrar, adicionar and simular the tests expect null on
 * success and the user-facing message on refusal. Header texts are read from a fresh frmPedidoNovo
 * built on the saved id.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.forms;
using Marmore.forms.cruds;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    /// <summary>Order editor: payment plan, instalment, receipt, status, delivery, visit, address, commission.</summary>
    [Collection("api")]
    public class PedidoPagamentoTests
    {
        /// <summary>
        /// The fixture is kept only for direct reads of the server store in the visit and
        /// commission tests.
        /// </summary>
        private readonly ApiFixture api;
        public PedidoPagamentoTests(ApiFixture api) { this.api = api; }

        /// <summary>An order of client 1 with one accessory item of R$ 1.000,00 (2 x 500).</summary>
        private static Pedido NovoPedido()
        {
            // Logging in here means every order is created under the shop login, even if an
            // earlier test logged in as administration.
            EntrarComoMarmoraria();
            // The item is 2 x 500 = 1000, the same value given as both order totals, so the order
            // starts with no discount.
            var item = new PedidoItem { id_produto = 4, n_quantidade = 2, n_preco_unitario_venda = 500, n_total = 1000, s_descricao = "Cuba", s_tipo = "A" };
            var res = PedidoDao.CriarNovoPedido(new Pedido { id_cliente = 1, id_empresa = 1, n_total_sem_desconto = 1000, n_total_com_desconto = 1000, itens = new List<PedidoItem> { item } });
            Assert.True(res.Success, res.ErrorList?.FirstOrDefault());
            // The order is reloaded by the returned id so later steps see the stored item ids,
            // such as p.itens[0].id.
            return PedidoDao.ObtemPedidoCompleto(((Pedido)res.data).id);
        }

        /// <summary>
        /// Header tests read labels right after construction, so they rely on the constructor
        /// loading the saved order.
        /// </summary>
        private static frmPedidoNovo Reabrir(long id) => new frmPedidoNovo(id);

        private static string Texto(Form frm, string label) => Campo<Label>(frm, label).Text;

        /// <summary>
        /// Values go in as the text a user would type. SelectedIndex 1 picks the method that the
        /// first test later sees listed as "Pix".
        /// </summary>
        private static frmSimulaParcelamento Simulacao(Pedido p, string desconto, string entrada, int parcelas)
        {
            var frm = new frmSimulaParcelamento(p);
            Campo<TextBox>(frm, "txtDesconto").Text = desconto;
            Campo<TextBox>(frm, "txtEntrada").Text = entrada;
            Campo<NumericUpDown>(frm, "nudParcelas").Value = parcelas;
            Campo<ComboBox>(frm, "cmbFormaPagamento").SelectedIndex = 1;
            return frm;
        }

        [Fact]
        public void Parcelamento_com_entrada_e_desconto_soma_o_total_e_aparece_ao_reabrir()
        {
            var p = NovoPedido();
            // Trace: total 1000 minus discount 100 is 900. Entry 300 leaves 600, and 3 instalments
            // of 200 follow.
            var frm = Simulacao(p, "100", "300", 3);
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The form writes the plan into the Pedido it was given, so p holds it without a
            // reload.
            Assert.Equal(new[] { 300m, 200m, 200m, 200m }, p.parcelas.Select(x => x.n_valor));
            Assert.Equal("Entrada", p.parcelas[0].s_descricao);
            Assert.True(PedidoDao.SalvarPedido(p).Success);

            var editor = Reabrir(p.id);
            // The payment list is filled only by this call, so it is run before the rows are
            // counted.
            Chamar(editor, "carregaDadosFormaPagamento");
            var lv = Campo<ListView>(editor, "lvFormasPagamento");
            // Four rows: the entry plus the three instalments.
            Assert.Equal(4, lv.Items.Count);
            Assert.Equal("Pix", lv.Items[1].SubItems[1].Text);
            var salvo = PedidoDao.ObtemPedidoCompleto(p.id);
            Assert.Equal(100m, salvo.n_desconto);
            Assert.Equal(300m, salvo.n_valor_entrada);
            // The saved plan adds up to the discounted total, so no new plan is needed.
            Assert.False(Utils.PrecisaRefazerParcelamento(salvo));
        }

        [Fact]
        public void Editar_parcela_grava_vencimento_forma_valor_e_nota()
        {
            var p = NovoPedido();
            // No discount and no entry split 1000 into two instalments of 500.
            Chamar(Simulacao(p, "0", "0", 2), "btnOK_Click", null, EventArgs.Empty);
            var parcela = p.parcelas[0];
            var frm = new frmParcelamentoDetalhes(parcela);
            Campo<TextBox>(frm, "txtDescricao").Text = "Sinal combinado";
            Campo<DateTimePicker>(frm, "dtpVencimento").Value = new DateTime(2030, 5, 10);
            // Index 4 is the method saved as "Boleto", as checked below.
            Campo<ComboBox>(frm, "cmbFormaPagamento").SelectedIndex = 4;
            // The amount is typed with a comma decimal, "600,00", and is expected to be stored as
            // 600.
            Campo<TextBox>(frm, "txtValor").Text = "600,00";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.True(PedidoDao.SalvarPedido(p).Success);

            var salva = PedidoDao.ObtemPedidoCompleto(p.id).parcelas[0];
            Assert.Equal("Sinal combinado", salva.s_descricao);
            Assert.Equal(new DateTime(2030, 5, 10), salva.d_data_vencimento);
            Assert.Equal("Boleto", salva.s_forma_pagamento);
            Assert.Equal(600m, salva.n_valor);
            // 600 + 500 no longer adds up to 1000: saving the order asks for a new plan
            Assert.True(Utils.PrecisaRefazerParcelamento(PedidoDao.ObtemPedidoCompleto(p.id)));
        }

        [Fact]
        public void Recibo_de_parcela_paga_traz_empresa_cliente_pedido_e_valor()
        {
            var p = NovoPedido();
            // An entry of 250 with one instalment gives a plan of 250 + 750, with the entry first.
            Chamar(Simulacao(p, "0", "250", 1), "btnOK_Click", null, EventArgs.Empty);
            PedidoDao.SalvarPedido(p);
            // The instalment is reloaded to get its stored id, which ConfirmarPagamento needs.
            var entrada = PedidoDao.ObtemPedidoCompleto(p.id).parcelas[0];
            Assert.True(PedidoDao.ConfirmarPagamento(entrada.id, new PedidoPagamento { id_conta = 1 }).Success);

            // The returned string is used as the PDF's path. The date given here is printed as
            // 02/01/2030, in day/month/year order.
            string pdf = Utils.gerarReciboPagamento(PedidoDao.ObtemPedidoPagamento(entrada.id), new DateTime(2030, 1, 2));
            // Page 1's raw content stream is searched as ASCII, so each expected text must appear
            // literally in it.
            string texto = System.Text.Encoding.ASCII.GetString(new iTextSharp.text.pdf.PdfReader(pdf).GetPageContent(1));
            Assert.Contains("Marmoraria Exemplo", texto);
            Assert.Contains("Maria Souza", texto);
            // The order number is left-padded to five digits, e.g. id 42 gives "#00042".
            Assert.Contains("#" + p.id.ToString().PadLeft(5, '0'), texto);
            Assert.Contains("250,00", texto);
            Assert.Contains("02/01/2030", texto);
        }

        [Fact]
        public void Orcamento_vira_venda_item_muda_de_status_e_pedido_conclui_e_reabre()
        {
            var p = NovoPedido();
            // Production status changes are refused on a quote (see the last test), so the order
            // becomes a sales order first.
            Assert.True(PedidoDao.TransformarEmPV(p.id).Success);
            // The updated item comes back in data.
            Assert.Equal("PR", ((PedidoItem)PedidoDao.MudarStatusProducaoItem(p.itens[0].id, "PR").data).s_status_producao);
            Assert.Equal("Pedido de Venda", Texto(Reabrir(p.id), "lblTipoPedido"));

            // Concluding (CL) also stamps the production-finished date, checked on the next line.
            Assert.Equal("CL", ((Pedido)PedidoDao.MudarStatusProducao(p.id, "CL").data).s_status_producao);
            Assert.NotNull(PedidoDao.ObtemPedido(p.id).d_data_producao_concluido);
            // Reopening to PE brings every item back to PE, including the one moved to PR.
            Assert.Equal("PE", ((Pedido)PedidoDao.MudarStatusProducao(p.id, "PE").data).s_status_producao);
            Assert.All(PedidoDao.ObtemPedidoCompleto(p.id).itens, i => Assert.Equal("PE", i.s_status_producao));
        }

        [Fact]
        public void Data_de_entrega_marcada_aparece_no_cabecalho_e_desmarcada_some()
        {
            var p = NovoPedido();
            // Delivery dates are refused for quotes, so the order is converted first.
            PedidoDao.TransformarEmPV(p.id);
            var frm = new frmCadastraEntregaDetalhes(p.id);
            Campo<DateTimePicker>(frm, "dtpDataEntrega").Value = new DateTime(2030, 3, 4);
            // Index 1 is the period shown as "Tarde".
            Campo<ComboBox>(frm, "cmbPeriodo").SelectedIndex = 1;
            Assert.Null(Chamar(frm, "salvar"));
            // The header shows the date as dd/MM/yyyy followed by the period.
            Assert.Equal("04/03/2030 - Tarde", Texto(Reabrir(p.id), "lblDataEntrega"));

            // A fresh form on the same order clears the date, and the header falls back to
            // "Agendar".
            Assert.Null(Chamar(new frmCadastraEntregaDetalhes(p.id), "desmarcar"));
            Assert.Equal("Agendar", Texto(Reabrir(p.id), "lblDataEntrega"));
        }

        [Fact]
        public void Visita_tecnica_do_pedido_aparece_no_cabecalho()
        {
            var p = NovoPedido();
            var frm = new frmCadastraAgendamentoDetalhes(0, p);
            Campo<DateTimePicker>(frm, "dtpData").Value = new DateTime(2030, 6, 7);
            Campo<ComboBox>(frm, "cmbPeriodo").SelectedIndex = 1;
            Campo<TextBox>(frm, "txtObservacao").Text = "Medir a bancada";
            Assert.Null(Chamar(frm, "salvar"));
            Assert.Equal("07/06/2030 - Tarde", Texto(Reabrir(p.id), "lblVisitaTecnica"));
            // The stored visit is checked: type "V", the order's client, and the typed note.
            var visita = api.Server.Store.Primeiro<Agendamento>(a => a.id_pedido == p.id);
            Assert.Equal("V", visita.s_tipo);
            Assert.Equal(1, visita.id_cliente);
            Assert.Equal("Medir a bancada", visita.s_observacao);
        }

        [Fact]
        public void Endereco_novo_do_cliente_vira_o_de_entrega()
        {
            var p = NovoPedido();
            var frm = new frmPedidoAlterarEnderecoEntrega(p);
            Campo<TextBox>(frm, "txtNome").Text = "Sítio";
            Campo<TextBox>(frm, "txtLogradouro").Text = "Estrada do Vale";
            Campo<TextBox>(frm, "txtNumero").Text = "9";
            // The new address is saved and listed in lvEnderecos. The test finds it by the
            // Endereco in each row's Tag.
            Assert.Null(Chamar(frm, "adicionar"));
            var novo = Campo<ListView>(frm, "lvEnderecos").Items.Cast<ListViewItem>().Select(i => (Endereco)i.Tag).Single(e => e.s_nome == "Sítio");
            Chamar(frm, "escolher", novo);
            // The test then saves p, not frm.pedido, so it expects the form to change the very
            // Pedido it was given.
            Assert.Equal(novo.id, frm.pedido.id_endereco_entrega);
            Assert.True(PedidoDao.SalvarPedido(p).Success);
            Assert.Equal("Sítio", Texto(Reabrir(p.id), "lblEnderecoEntrega"));
        }

        [Fact]
        public void Comissionado_novo_fica_no_pedido_e_empresa_deixa_de_perguntar()
        {
            var p = NovoPedido();
            var frm = new frmComissionamentoDetalhes(p);
            Campo<TextBox>(frm, "txtNovoNome").Text = "Ana Designer";
            Campo<NumericUpDown>(frm, "nudPorcentagem").Value = 7;
            // Registers the typed name as a new commissioned person with 7%.
            Assert.Null(Chamar(frm, "cadastrar"));
            // Ticking this box before OK makes the company stop asking about commissions; its flag
            // is cleared and a date is set.
            Campo<CheckBox>(frm, "chkNaoPerguntar").Checked = true;
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Assert.Equal(7m, p.n_porcentatem_comissao);
            Assert.True(PedidoDao.SalvarPedido(p).Success);
            Assert.Equal("Ana Designer", Texto(Reabrir(p.id), "lblIndicado"));
            var empresa = api.Server.Store.Obter<Empresa>(1);
            Assert.False(empresa.b_perguntar_comissionamento);
            Assert.NotNull(empresa.d_perguntar_comissionamento);
        }

        [Fact]
        public void Simulacao_recusa_valores_errados_e_poe_os_centavos_na_ultima_parcela()
        {
            var p = NovoPedido();
            // An entry of 1200 is above the 1000 still to pay.
            Assert.Equal("Informe uma entrada entre zero e o valor a pagar", Chamar(Simulacao(p, "0", "1200", 2), "simular"));
            Assert.Equal("Informe o número de parcelas", Chamar(Simulacao(p, "0", "100", 0), "simular"));
            // A negative discount is refused just as one above the total is.
            Assert.Equal("Informe um desconto entre zero e o total do pedido", Chamar(Simulacao(p, "-5", "0", 1), "simular"));

            var frm = Simulacao(p, "0", "0", 3);
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            // 1000 / 3 rounds to 333.33 twice. The last instalment takes the rest: 1000 - 666.66 =
            // 333.34.
            Assert.Equal(new[] { 333.33m, 333.33m, 333.34m }, p.parcelas.Select(x => x.n_valor));
            // The plan still adds up to 1000, so a total of 1100 calls for a new plan.
            p.n_total_com_desconto = 1100;
            Assert.True(Utils.PrecisaRefazerParcelamento(p));

            // An instalment with a value and a due date but no payment method is refused.
            var semForma = PedidoDao.ValidarPedidoPagamento(new List<PedidoPagamento> { new PedidoPagamento { n_valor = 10, d_data_vencimento = DateTime.Today } });
            Assert.False(semForma.Success);
        }

        [Fact]
        public void Mudancas_de_status_fora_de_ordem_sao_recusadas()
        {
            var p = NovoPedido();
            // A quote can't be concluded, and its items can't move to PR.
            Assert.False(PedidoDao.MudarStatusProducao(p.id, "CL").Success);
            Assert.False(PedidoDao.MudarStatusProducaoItem(p.itens[0].id, "PR").Success);
            Assert.Equal("Somente pedidos de venda podem ter entrega marcada.", Chamar(new frmCadastraEntregaDetalhes(p.id), "salvar"));
            Assert.True(PedidoDao.TransformarEmPV(p.id).Success);
            // Converting twice is refused the second time.
            Assert.False(PedidoDao.TransformarEmPV(p.id).Success);
        }
    }
}
