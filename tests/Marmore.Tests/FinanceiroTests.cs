/*
 * Drives the finance, category, receivable and commission screens against the shared test API.
 * Each test calls the forms' private handlers through the fixture's Chamar, reads their controls
 * through Campo, and checks the resulting balances and rows in the forms and through the DAOs.
 * Orders and installments are inserted straight into the server's store, so each test builds its
 * own data. The tests also rely on records they refer to by id or name, such as company 1, account
 * 2, payment form 2 and the "Vendas" category.
 */
using Marmore.daos;
using Marmore.forms;
using Marmore.forms.cruds;
using Marmore.helpers;
using Marmoraria.dao.Filtro;
using model;
using model.Customizado;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    /// <summary>
    /// The "api" collection makes these tests share one ApiFixture and run one at a time, so rows
    /// left in the store by one test are visible to the next.
    /// </summary>
    [Collection("api")]
    public class FinanceiroTests
    {
        /// <summary>
        /// Server-side store, used to seed rows and to read back what the API wrote without going
        /// through the forms.
        /// </summary>
        private readonly MarmorariaApi.Store store;

        public FinanceiroTests(ApiFixture api) { store = api.Server.Store; }

        /// <summary>
        /// Selects the item whose ToString equals the text; First throws when nothing matches, so a
        /// missing option fails the test instead of leaving the old selection.
        /// </summary>
        private static void Selecionar(ComboBox cb, string texto) =>
            cb.SelectedItem = cb.Items.Cast<object>().First(i => i.ToString() == texto);

        /// <summary>
        /// Returns null when no row has that first-column text, which the tests use to assert that
        /// a row is gone.
        /// </summary>
        private static ListViewItem Linha(ListView lv, string texto) =>
            lv.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == texto);

        /// <summary>
        /// Reads one account's balance for company 1 through the API; First throws if the account
        /// is missing from the result.
        /// </summary>
        private static decimal Saldo(long idConta) =>
            FinanceiroDao.ObterSaldoContas(new ObterSaldoRequest { id_empresa = 1 }).First(s => s.id_conta == idConta).n_saldo;

        /// <summary>
        /// Both order dates are set to now, and status defaults to "PV"; a test passes "PO" to get
        /// an order that must not count towards commission.
        /// </summary>
        private Pedido NovoPedido(decimal total, long? idComissionado = null, decimal? porcentagem = null, string status = "PV") =>
            store.Inserir(new Pedido { id_empresa = 1, id_cliente = 1, s_status = status, d_data_po = DateTime.Now, d_data_pv = DateTime.Now, n_total_com_desconto = total, id_comissionado = idComissionado, n_porcentatem_comissao = porcentagem });

        /// <summary>
        /// Days are relative to today, negative for past due; every installment gets sequence 1 and
        /// payment form 1.
        /// </summary>
        private PedidoPagamento NovaParcela(long idPedido, int dias, decimal valor, bool pago = false) =>
            store.Inserir(new PedidoPagamento { id_pedido = idPedido, n_sequencia = 1, s_descricao = "Parcela", d_data_vencimento = DateTime.Today.AddDays(dias), n_valor = valor, id_forma_pagamento = 1, b_pago = pago });

        [Fact]
        public void Financeiro_contas_transferencia_debito_credito_saldos_e_extrato()
        {
            EntrarComoMarmoraria();
            var frm = new frmFinanceiro();
            Chamar(frm, "frmFinanceiro_Load", frm, EventArgs.Empty);
            // Opening balances are typed as text with a comma decimal: Carteira starts at 100 and
            // Poupança at 50.
            foreach (var conta in new[] { new[] { "Carteira F1", "100,00" }, new[] { "Poupança F1", "50" } })
            {
                Chamar(frm, "abrirConta", (Conta)null);
                Campo<TextBox>(frm, "txtNomeConta").Text = conta[0];
                Campo<TextBox>(frm, "txtSaldoInicial").Text = conta[1];
                Assert.True((bool)Chamar(frm, "salvarConta"));
            }
            // Opens a movement of the given type, picks the accounts by name and requires the save
            // to succeed; a destination is chosen only when one is passed, as for the transfer.
            void Movimentar(string tipo, string conta, string destino, string valor)
            {
                Chamar(frm, "novaMovimentacao", tipo);
                Selecionar(Campo<ComboBox>(frm, "cbConta"), conta);
                if (destino != null) Selecionar(Campo<ComboBox>(frm, "cbContaDestino"), destino);
                Campo<TextBox>(frm, "txtValor").Text = valor;
                Assert.True((bool)Chamar(frm, "salvarMovimentacao"));
            }
            // Traced balances: the transfer of 30 gives Carteira 70 and Poupança 80, the debit of
            // 20 brings Carteira to 50, and the credit of 5,50 brings Poupança to 85,50.
            Movimentar("T", "Carteira F1", "Poupança F1", "30");
            Movimentar("D", "Carteira F1", null, "20");
            Movimentar("C", "Poupança F1", null, "5,50");

            var contas = Campo<ListView>(frm, "lvContas");
            var _ = contas.Handle; // Mono keeps the selection of a ListView only once it has a handle
            // SubItems[2] is the balance column, compared through the program's own currency
            // formatter so the test follows its formatting.
            Assert.Equal(Utils.formataValorReal(50), Linha(contas, "Carteira F1").SubItems[2].Text);
            Assert.Equal(Utils.formataValorReal(85.5m), Linha(contas, "Poupança F1").SubItems[2].Text);

            // Selecting Carteira scopes the statement to it: the outgoing transfer and the debit
            // make two rows and expenses of 30 + 20 = 50.
            Linha(contas, "Carteira F1").Selected = true;
            Chamar(frm, "atualizarExtrato");
            var movs = Campo<ListView>(frm, "lvMovimentacoes");
            Assert.Equal(2, movs.Items.Count);
            Assert.Equal("Despesas: " + Utils.formataValorReal(50), Campo<Label>(frm, "lblGastos").Text);
            Assert.EndsWith(Utils.formataValorReal(50), Campo<Label>(frm, "lblSaldo").Text);

            // edit the debit, then remove it
            var debito = movs.Items.Cast<ListViewItem>().Select(i => (Movimentacao)i.Tag).Single(m => m.s_tipo_movimentacao == "D");
            // The movement is reloaded through the DAO before editing rather than taken from the
            // row's Tag.
            Chamar(frm, "abrirMovimentacao", FinanceiroDao.ObterMovimentacao(debito.id));
            Campo<TextBox>(frm, "txtValor").Text = "25";
            Assert.True((bool)Chamar(frm, "salvarMovimentacao"));
            // Raising the debit from 20 to 25 takes Carteira from 50 to 45, showing the edit
            // replaces the old amount; removing it gives the 25 back, leaving 70.
            Assert.Equal(Utils.formataValorReal(45), Linha(contas, "Carteira F1").SubItems[2].Text);
            Assert.True((bool)Chamar(frm, "removerMovimentacao", debito));
            Assert.Equal(Utils.formataValorReal(70), Linha(contas, "Carteira F1").SubItems[2].Text);

            // an account with no movements can be renamed and removed; an empty name is refused by the API
            Chamar(frm, "abrirConta", (Conta)null);
            Campo<TextBox>(frm, "txtNomeConta").Text = "Temporária F1";
            Assert.True((bool)Chamar(frm, "salvarConta"));
            // The row's Tag holds the saved account with its id, which abrirConta needs so that
            // the next save renames instead of creating.
            var temporaria = (Conta)Linha(contas, "Temporária F1").Tag;
            Chamar(frm, "abrirConta", temporaria);
            Campo<TextBox>(frm, "txtNomeConta").Text = "Renomeada F1";
            Assert.True((bool)Chamar(frm, "salvarConta"));
            Assert.True((bool)Chamar(frm, "removerConta", (Conta)Linha(contas, "Renomeada F1").Tag));
            Assert.Null(Linha(contas, "Renomeada F1"));
            // Goes straight to the DAO so the API's own validation is checked: a name made only of
            // a space is refused.
            Assert.False(FinanceiroDao.CriarConta(new Conta { s_nome = " " }).Success);
        }

        [Fact]
        public void Categorias_criar_renomear_remover_e_comuns_nao_editaveis()
        {
            EntrarComoMarmoraria();
            var frm = new frmListaCategorias();
            Chamar(frm, "frmListaCategorias_Load", frm, EventArgs.Empty);
            Chamar(frm, "abrirDetalhes", (DominioCategoriaMovimentacao)null);
            Campo<TextBox>(frm, "txtNome").Text = "Aluguel F2";
            // Index 1 of the type combo is the type the list later shows as "Débito" in its second
            // column.
            Campo<ComboBox>(frm, "cbTipo").SelectedIndex = 1;
            Assert.True((bool)Chamar(frm, "salvar"));

            var lista = Campo<ListView>(frm, "lvDados");
            var _ = lista.Handle;
            var item = Linha(lista, "Aluguel F2");
            Assert.Equal("Débito", item.SubItems[1].Text);
            item.Selected = true;
            // Button state is recomputed only when controlaEstadoBotoes runs, so it is invoked
            // after each change of selection.
            Chamar(frm, "controlaEstadoBotoes");
            Assert.True(Campo<Button>(frm, "btnEditar").Enabled);
            Chamar(frm, "abrirDetalhes", (DominioCategoriaMovimentacao)item.Tag);
            Campo<TextBox>(frm, "txtNome").Text = "Aluguel da loja F2";
            Assert.True((bool)Chamar(frm, "salvar"));
            Assert.True((bool)Chamar(frm, "remover", (DominioCategoriaMovimentacao)Linha(lista, "Aluguel da loja F2").Tag));
            Assert.Null(Linha(lista, "Aluguel da loja F2"));

            // "Vendas" is a common category, so selecting it must leave both edit and remove
            // disabled.
            Linha(lista, "Vendas").Selected = true;
            Chamar(frm, "controlaEstadoBotoes");
            Assert.False(Campo<Button>(frm, "btnEditar").Enabled);
            Assert.False(Campo<Button>(frm, "btnRemover").Enabled);
        }

        [Fact]
        public void Categoria_comum_nao_pode_ser_alterada_nem_removida_pela_api()
        {
            EntrarComoMarmoraria();
            // Category id 1 is a common one: an update is refused with the API's message and a
            // removal fails.
            Assert.Equal("As categorias comuns não podem ser alteradas.", FinanceiroDao.AtualizarCategoria(new DominioCategoriaMovimentacao { id = 1, s_nome = "X" }).ErrorList.First());
            Assert.False(FinanceiroDao.RemoverCategoria(1).Success);
        }

        [Fact]
        public void Parcela_em_aberto_recebida_sai_da_lista_e_entra_no_saldo()
        {
            // Order of 300 with a parcel of 100 five days overdue and one of 200 due in 30 days.
            var pedido = NovoPedido(300);
            var vencida = NovaParcela(pedido.id, -5, 100);
            NovaParcela(pedido.id, 30, 200);
            EntrarComoMarmoraria();
            var lista = new frmFinanceiroPendentes();
            // The order filter is set before the load handler so the first listing is scoped to
            // this order; only the overdue parcel is expected in it.
            Campo<TextBox>(lista, "txtFiltroPedido").Text = pedido.id.ToString();
            Chamar(lista, "frmConsultaDadosBase_Load", lista, EventArgs.Empty);
            var itens = Campo<ListView>(lista, "lvDados").Items;
            Assert.Equal(vencida.id, ((PedidoPagamento)Assert.Single(itens.Cast<ListViewItem>()).Tag).id);
            // The balance is read before receipt because other tests may already have moved
            // account 2.
            decimal saldoAntes = Saldo(2);

            var frm = new frmParcelaRecebimento(PedidoDao.ObtemPedidoPagamento(vencida.id));
            Chamar(frm, "frmParcelaRecebimento_Load", frm, EventArgs.Empty);
            // The test expects the "Banco" account to be account 2 and "Pix" to be payment form 2,
            // both checked below.
            Selecionar(Campo<ComboBox>(frm, "cbConta"), "Banco");
            Selecionar(Campo<ComboBox>(frm, "cbFormaPagamento"), "Pix");
            Assert.True((bool)Chamar(frm, "confirmar"));
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            // itens is the ListView's own collection, so after the refresh it holds the new
            // contents.
            Chamar(lista, "atualizar");
            Assert.Empty(itens);
            // Receipt raises the account by exactly the parcel's 100 and clears the order's
            // late-payment flag.
            Assert.Equal(saldoAntes + 100, Saldo(2));
            Assert.False(PedidoDao.ListaPedido(new PedidoFiltro { id = pedido.id }).Single().b_possui_pagamento_atrasado);
            Assert.Equal(2, store.Obter<PedidoPagamento>(vencida.id).id_forma_pagamento);
            // Confirming the same parcel a second time is refused.
            Assert.False(PedidoDao.ConfirmarPagamento(vencida.id, new PedidoPagamento { id_conta = 2 }).Success);
        }

        [Fact]
        public void Somente_atrasados_e_guardado_sem_apagar_o_filtro_de_outra_tela()
        {
            // A saved filter of another screen is seeded to show that saving this screen's filter
            // keeps it.
            store.Inserir(new UsuarioConfiguracao { id_usuario = 1, s_tela = "frmComissionamento", s_filtro = "chkPago", s_valor = "True", s_tipo_configuracao = "filtro" });
            EntrarComoMarmoraria();
            var lista = new frmFinanceiroPendentes();
            Chamar(lista, "frmConsultaDadosBase_Load", lista, EventArgs.Empty);
            Campo<CheckBox>(lista, "chkSomenteAtrasados").Checked = false;
            Chamar(lista, "salvarConfiguracoes_checkBox");
            Assert.Contains(frmPrincipal.Global.usuarioLogado.configuracoes, c => c.s_tela == "frmComissionamento");

            // Logging in again reloads the user's saved settings, so a fresh list opens with the
            // box unchecked.
            EntrarComoMarmoraria();
            var outra = new frmFinanceiroPendentes();
            Chamar(outra, "frmConsultaDadosBase_Load", outra, EventArgs.Empty);
            Assert.False(Campo<CheckBox>(outra, "chkSomenteAtrasados").Checked);
            // The saved setting is deleted so later tests sharing the store open this list without
            // it.
            store.RemoverOnde<UsuarioConfiguracao>(c => c.s_tela == "frmFinanceiroPendentes");
        }

        [Fact]
        public void Atrasada_e_vencida_e_nao_paga()
        {
            // Four parcels: unpaid and 3 days past due, paid and 3 days past due, due today, and
            // due in 10 days.
            var pedido = NovoPedido(100);
            var atrasada = NovaParcela(pedido.id, -3, 10);
            NovaParcela(pedido.id, -3, 10, pago: true);
            NovaParcela(pedido.id, 0, 10);
            var futura = NovaParcela(pedido.id, 10, 10);
            EntrarComoMarmoraria();
            var so = FinanceiroDao.ObterParcelasPendentes(new ObterPagamentosPendetesRequest { id_empresa = 1, id_pedido = pedido.id, b_somente_vencidos = true });
            // Only the unpaid past-due parcel counts as overdue, with 3 days of delay; today's
            // parcel is not late yet and the paid one is left out.
            Assert.Equal(3, Assert.Single(so).n_dias_atraso);
            Assert.Equal(atrasada.id, so[0].id);
            var todas = FinanceiroDao.ObterParcelasPendentes(new ObterPagamentosPendetesRequest { id_empresa = 1, id_pedido = pedido.id });
            // Without the overdue filter the three unpaid parcels return, and the future one
            // reports 0 days of delay rather than a negative number.
            Assert.Equal(3, todas.Count);
            Assert.Equal(0, todas.Single(p => p.id == futura.id).n_dias_atraso);
        }

        [Fact]
        public void Comissao_mostrada_por_pessoa_e_paga_conta_como_recebida()
        {
            // 10% person with an order of 1000 and no order percentage, so the commission is 1000
            // × 10% = 100.
            var pessoa = store.Inserir(new Comissionado { id_empresa = 1, s_nome = "Comissionado F4", n_porcetagem_comissao = 10 });
            NovoPedido(1000, pessoa.id);
            EntrarComoMarmoraria();
            var lista = new frmComissionamento();
            Chamar(lista, "frmConsultaDadosBase_Load", lista, EventArgs.Empty);
            // Rows are found by the person's id in the first column; SubItems[3] is the
            // commission.
            var linha = Linha(Campo<ListView>(lista, "lvDados"), pessoa.id.ToString());
            Assert.Equal("R$ " + 100m.ToString("N2"), linha.SubItems[3].Text);

            // The period starts on the first day of the current month, which holds the order dated
            // now.
            var det = new frmComissaoDetalhea(pessoa.id, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
            Chamar(det, "frmComissaoDetalhea_Load", det, EventArgs.Empty);
            var pedidos = Campo<ListView>(det, "lvPedidos");
            Assert.Equal(Utils.formataValorReal(100), Assert.Single(pedidos.Items.Cast<ListViewItem>()).SubItems[5].Text);
            Selecionar(Campo<ComboBox>(det, "cbContaPagamento"), "Caixa");
            // Paying from "Caixa" records one payment and shows the 100 as received.
            Assert.True((bool)Chamar(det, "pagar"));
            Assert.Equal("Recebido: " + Utils.formataValorReal(100), Campo<Label>(det, "lblRecebido").Text);
            Assert.Single(Campo<ListView>(det, "lvPagamentos").Items.Cast<ListViewItem>());

            Chamar(lista, "atualizar");
            linha = Linha(Campo<ListView>(lista, "lvDados"), pessoa.id.ToString());
            // After refresh SubItems[4] shows the 100 received and SubItems[5] the 0 still owed.
            Assert.Equal("R$ " + 100m.ToString("N2"), linha.SubItems[4].Text);
            Assert.Equal("R$ " + 0m.ToString("N2"), linha.SubItems[5].Text);
        }

        [Fact]
        public void Comissao_e_total_vezes_porcentagem_do_pedido_ou_da_pessoa()
        {
            var pessoa = store.Inserir(new Comissionado { id_empresa = 1, s_nome = "Comissionado F5", n_porcetagem_comissao = 10 });
            // The order's percentage takes precedence over the person's: 500 × 2% = 10, 200 falls
            // back to 10% = 20, and the "PO" order of 900 is excluded, giving sales of 700 and
            // commission of 30, all still to receive.
            NovoPedido(500, pessoa.id, 2);
            NovoPedido(200, pessoa.id);
            NovoPedido(900, pessoa.id, status: "PO");
            EntrarComoMarmoraria();
            var resumo = ComissionadoDao.ResumoComissionados(new ComissionadoFiltro { id_empresa = 1, id_comissionado = pessoa.id }).Single();
            Assert.Equal(700, resumo.n_total_venda);
            Assert.Equal(30, resumo.n_total_comissao);
            Assert.Equal(30, resumo.n_total_comissao_a_receber);
        }

        [Fact]
        public void Transferencia_tira_da_origem_e_poe_no_destino()
        {
            EntrarComoMarmoraria();
            // CriarConta returns the created account as a JToken in data, converted here to read
            // its new id.
            long origem = ((JToken)FinanceiroDao.CriarConta(new Conta { s_nome = "Origem F6", n_saldo_inicial = 100 }).data).ToObject<Conta>().id;
            long destino = ((JToken)FinanceiroDao.CriarConta(new Conta { s_nome = "Destino F6" }).data).ToObject<Conta>().id;
            var t = new Movimentacao { s_tipo_movimentacao = "T", id_conta = origem, id_conta_destino = destino, n_valor = 40, d_data = DateTime.Today };
            Assert.True(FinanceiroDao.CriarMovimentacao(t).Success);
            // Transfer of 40 turns balances of 100 and 0 into 60 and 40.
            Assert.Equal(60, Saldo(origem));
            Assert.Equal(40, Saldo(destino));
            var extrato = FinanceiroDao.ObterExtrato(new ObterExtratoRequest { id_empresa = 1, l_id_contas = new List<long> { destino } });
            // Seen from the destination alone, the transfer is income of 40.
            Assert.Equal(40, extrato.n_receitas);
            var ambas = FinanceiroDao.ObterExtrato(new ObterExtratoRequest { id_empresa = 1, l_id_contas = new List<long> { origem, destino } });
            // With both accounts selected the transfer cancels out: no income or expense, and the
            // combined balance stays at the 100 opening balance.
            Assert.Equal(0, ambas.n_receitas + ambas.n_gastos);
            Assert.Equal(100, ambas.n_saldo);

            // A transfer to its own origin is refused, and so is removing an account that has
            // movements.
            t.id_conta_destino = origem;
            Assert.False(FinanceiroDao.CriarMovimentacao(t).Success);
            Assert.False(FinanceiroDao.RemoverConta(origem).Success);
        }
    }
}
