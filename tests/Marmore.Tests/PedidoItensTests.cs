/*
 * Exercises the order editor and its dialogs by setting controls and calling private handlers
 * through the fixture's Campo and Chamar helpers, then checks the in-memory Pedido and what
 * PedidoDao saves and reloads. The dialogs cover environments with pieces, attachments,
 * accessories, totals, duplication, reordering, price refresh and revisions. Several tests start
 * from frmPedidoNovo(0), add an environment through the frmPedras built by NovoAmbiente and
 * confirm it with Ok. PedidoComCozinha goes further and saves the order, then reopens it. The last
 * three tests call PedidoDao's calculation methods directly with hand-built items.
 */
using KellermanSoftware.CompareNetObjects;
using Marmore.daos;
using Marmore.forms;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;
using ListBoxItem = System.Windows.Controls.ListBoxItem;

namespace Marmore.Tests
{
    [Collection("api")]
    public class PedidoItensTests
    {
        private readonly ApiFixture api;

        /// <summary>
        /// xUnit creates a new instance for each test, so this login and the commission settings
        /// below are applied again before every test in the class.
        /// </summary>
        public PedidoItensTests(ApiFixture api)
        {
            this.api = api;
            EntrarComoMarmoraria();
            frmPrincipal.Global.usuarioLogado.empresa.d_perguntar_comissionamento = DateTime.Now;
            frmPrincipal.Global.usuarioLogado.empresa.b_perguntar_comissionamento = false;
        }

        private static Pedido PedidoDe(frmPedidoNovo frm) => Campo<Pedido>(frm, "pedido");

        /// <summary>
        /// Selects the first item whose display text equals texto; LINQ First throws if none
        /// matches, which fails the test.
        /// </summary>
        private static void Escolher(ComboBox cmb, string texto) =>
            cmb.SelectedItem = cmb.Items.Cast<object>().First(i => cmb.GetItemText(i) == texto);

        /// <summary>An environment through frmPedras: name, stone, one piece typed in its row (CM), edges and finish.</summary>
        private static frmPedras NovoAmbiente(Pedido pedido, string nome, string pedra, string comp, string larg, bool instalacao = false)
        {
            var frm = new frmPedras(pedido);
            Campo<TextBox>(frm, "txtAmbiente").Text = nome;
            Escolher(Campo<ComboBox>(frm, "cmbPedra"), pedra);
            Campo<CheckBox>(frm, "chkInstalacao").Checked = instalacao;
            // The first control in pnlPecas is the piece row the form starts with; SelectedIndex 1
            // picks the second entry of the finish list.
            var linha = (UcItemPedra)Campo<FlowLayoutPanel>(frm, "pnlPecas").Controls[0];
            Campo<TextBox>(linha, "txtComp").Text = comp;
            Campo<TextBox>(linha, "txtLarg").Text = larg;
            Campo<CheckBox>(linha, "chkCompRodape").Checked = true;
            Campo<ComboBox>(linha, "cmbAcabamento").SelectedIndex = 1;
            return frm;
        }

        /// <summary>
        /// Calls the OK handler directly with the form as sender, so the dialog is never shown.
        /// </summary>
        private static void Ok(Form frm) => Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);

        private static long Salvar(Pedido pedido)
        {
            // Every order saved here gets client 1; on failure the assertion reports the first
            // error returned.
            pedido.id_cliente = 1;
            var r = PedidoDao.CriarNovoPedido(pedido);
            Assert.True(r.Success, r.ErrorList?.FirstOrDefault());
            return ((Pedido)r.data).id;
        }

        private static frmPedidoNovo PedidoComCozinha(bool instalacao = false)
        {
            var novo = new frmPedidoNovo(0);
            Ok(NovoAmbiente(PedidoDe(novo), "Cozinha", "Branco Itaúnas", "200", "60", instalacao));
            // A second form opened on the saved id gives later steps an order that has been stored
            // and loaded back, not the unsaved one.
            return new frmPedidoNovo(Salvar(PedidoDe(novo)));
        }

        [Fact]
        public void Novo_orcamento_com_cliente_salva_e_reabre_igual()
        {
            var frm = new frmPedidoNovo(0);
            var cmb = Campo<ComboBox>(frm, "cmbCliente");
            Escolher(cmb, "Maria Souza");
            Assert.Equal("(11) 98888-7777", Campo<Label>(frm, "lblTelefoneCliente").Text);
            Campo<TextBox>(frm, "txtObs").Text = "Medir no sábado";
            // The client id is copied by hand from the combo's selected item into the order before
            // saving.
            PedidoDe(frm).id_cliente = ((ComboboxItem)cmb.SelectedItem).Value;
            var r = PedidoDao.CriarNovoPedido(PedidoDe(frm));
            Assert.True(r.Success);

            var aberto = new frmPedidoNovo(((Pedido)r.data).id);
            // A newly created order comes back with status PO, which the form shows as
            // "Orçamento".
            Assert.Equal("PO", PedidoDe(aberto).s_status);
            Assert.Equal("Maria Souza", Campo<ComboBox>(aberto, "cmbCliente").Text);
            Assert.Equal("(11) 98888-7777", Campo<Label>(aberto, "lblTelefoneCliente").Text);
            Assert.Equal("Medir no sábado", Campo<TextBox>(aberto, "txtObs").Text);
            Assert.Equal("Orçamento", Campo<Label>(aberto, "lblTipoPedido").Text);
        }

        [Fact]
        public void Adiciona_ambiente_e_edita_no_lugar()
        {
            var frm = new frmPedidoNovo(0);
            Ok(NovoAmbiente(PedidoDe(frm), "Cozinha", "Branco Itaúnas", "200", "60"));
            Chamar(frm, "atualizarTelaPosAlteracaoItens");
            var item = PedidoDe(frm).itens.Single();
            Assert.Equal("P", item.s_tipo);
            Assert.Single(Campo<ListBox>(frm, "lstbxPedras").Items);

            // Opening frmPedras on an existing item edits that object in place: after OK the same
            // instance is still the order's only item, now with its new description.
            var edicao = new frmPedras(item);
            Campo<TextBox>(edicao, "txtAmbiente").Text = "Cozinha gourmet";
            Ok(edicao);
            Assert.Equal("Cozinha gourmet", item.s_descricao);
            Assert.Same(item, PedidoDe(frm).itens.Single());
        }

        [Fact]
        public void Pecas_sao_precificadas_e_anexo_fica_com_o_pedido()
        {
            var pedido = new frmPedidoNovo(0);
            var frm = NovoAmbiente(PedidoDe(pedido), "Banheiro", "Branco Itaúnas", "200", "60");
            var linha = (UcItemPedra)Campo<FlowLayoutPanel>(frm, "pnlPecas").Controls[0];
            // 2 m x 0,6 m = 1,2 m² x 450 = 540 + 2 m de acabamento x 25 = 50
            Assert.Equal(590m.ToString("N2"), Campo<TextBox>(linha, "txtValorPeca").Text);

            // Adds a second piece row, then removes it again through the PedidoItemPeca kept in
            // its Tag.
            frm.adicionaNovoItem();
            var pecas = Campo<FlowLayoutPanel>(frm, "pnlPecas").Controls;
            Assert.Equal(2, pecas.Count);
            frm.removeItem((PedidoItemPeca)pecas[1].Tag);
            Assert.Single(pecas);

            // A 4x4 bitmap saved to the temp folder serves as the attachment file.
            string arquivo = Path.Combine(Path.GetTempPath(), "projeto-banheiro.png");
            using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(arquivo);
            Chamar(frm, "adicionaArquivo", arquivo);
            var anexo = (frmPedras.Anexo)Campo<FlowLayoutPanel>(frm, "pnlAnexos").Controls[0].Tag;
            anexo.descricaoArquivo = "Projeto de corte";
            anexo.b_projeto_corte = true;
            // Marking the attachment as a cut project is expected to bring it back with type "PC"
            // after saving.
            frm.AlterarAnexo(anexo);
            Ok(frm);

            // Saving and reloading checks that the 590 computed on screen, the finish name and the
            // attachment are all stored.
            var salvo = PedidoDao.ObtemPedidoCompleto(Salvar(PedidoDe(pedido))).itens.Single();
            Assert.Equal(590m, salvo.n_total);
            Assert.Equal("Acabamento reto simples", salvo.pecas.Single().s_acabamento);
            var a = salvo.anexos.Single();
            Assert.Equal("PC", a.s_tipo);
            Assert.Equal("Projeto de corte", a.s_descricao);
            Assert.False(string.IsNullOrEmpty(a.s_path));

            // After reopening, the attachment's urlArquivo equals the stored s_path; removing it
            // and confirming empties the saved item's attachment list.
            var edicao = new frmPedras(salvo);
            var anexoSalvo = (frmPedras.Anexo)Campo<FlowLayoutPanel>(edicao, "pnlAnexos").Controls[0].Tag;
            Assert.Equal(a.s_path, anexoSalvo.urlArquivo);
            edicao.removeAnexo(anexoSalvo);
            Ok(edicao);
            Assert.Empty(salvo.anexos);
        }

        [Fact]
        public void Acessorio_entra_e_ambiente_e_acessorio_saem()
        {
            var frm = new frmPedidoNovo(0);
            Ok(NovoAmbiente(PedidoDe(frm), "Cozinha", "Branco Itaúnas", "200", "60"));
            var acessorios = new frmAcessorios(PedidoDe(frm));
            Escolher(Campo<ComboBox>(acessorios, "cmbAcessorio"), "Cuba inox 50x40");
            Campo<NumericUpDown>(acessorios, "nmupdQuantidade").Value = 2;
            // The price is typed with a comma decimal; 2 units x 300,00 give the 600 total
            // asserted below.
            Campo<TextBox>(acessorios, "txtPreco").Text = "300,00";
            Ok(acessorios);
            Chamar(frm, "atualizarTelaPosAlteracaoItens");
            var item = PedidoDe(frm).itens.Single(i => i.s_tipo == "A");
            Assert.Equal(600m, item.n_total);

            // Each removal acts on the selected row of its list: the accessory goes first, then
            // the environment, leaving the order with no items.
            Campo<ListBox>(frm, "lstbxAcessorios").SelectedIndex = 0;
            Chamar(frm, "btnRemoverAcessorio_Click", frm, EventArgs.Empty);
            Campo<ListBox>(frm, "lstbxPedras").SelectedIndex = 0;
            Chamar(frm, "btnRemoverPedra_Click", frm, EventArgs.Empty);
            Assert.Empty(PedidoDe(frm).itens);
        }

        [Fact]
        public void Painel_mostra_os_totais_calculados()
        {
            var frm = new frmPedidoNovo(0);
            Ok(NovoAmbiente(PedidoDe(frm), "Cozinha", "Branco Itaúnas", "200", "60", instalacao: true));
            Ok(NovoAmbiente(PedidoDe(frm), "Lavabo", "Preto São Gabriel", "100", "50"));
            Chamar(frm, "atualizarTelaPosAlteracaoItens");
            // Cozinha 590 + instalação max(1,2 x 80, 150) = 150; Lavabo 0,5 m² x 620 = 310 + 1 m x 25 = 25
            Assert.Equal("1.70", Campo<Label>(frm, "lblTotalM2").Text.Replace(',', '.'));
            Assert.Equal("3.00", Campo<Label>(frm, "lblTotalML").Text.Replace(',', '.'));
            Assert.Equal("R$ 150,00", Campo<Label>(frm, "lblTotalInstalacao").Text);
            Assert.Equal("R$ 1.075,00", Campo<Label>(frm, "lblTotalGeral").Text);
        }

        [Fact]
        public void Duplica_move_troca_pedra_e_atualiza_precos()
        {
            var frm = PedidoComCozinha();
            var lista = Campo<ListBox>(frm, "lstbxPedras");
            lista.SelectedIndex = 0;
            Chamar(frm, "opcDuplicar_Click", frm, EventArgs.Empty);
            // Duplicating copies the selected environment with "_novo" appended to its name and
            // places it after the original by n_ordem.
            Assert.Equal(new[] { "Cozinha", "Cozinha_novo" }, PedidoDe(frm).itens.OrderBy(i => i.n_ordem).Select(i => i.s_descricao));
            // The selection is cleared first so that index 0 is the only selected row; moving it
            // down reverses the two environments' n_ordem order.
            lista.ClearSelected();
            lista.SelectedIndex = 0;
            Chamar(frm, "opcMoverAmbienteBaixo_Click", frm, EventArgs.Empty);
            Assert.Equal(new[] { "Cozinha_novo", "Cozinha" }, PedidoDe(frm).itens.OrderBy(i => i.n_ordem).Select(i => i.s_descricao));

            var produto = new Produto();
            // Choosing a stone in the batch-change dialog copies that stone's sale price into the
            // Produto passed in.
            var lote = new frmPedidoAlterarLote(produto);
            Escolher(Campo<ComboBox>(lote, "cmbPedra"), "Preto São Gabriel");
            Ok(lote);
            Assert.Equal(620m, produto.n_preco_venda);

            var item = PedidoDe(frm).itens.First();
            // The price is lowered so that confirming the refresh dialog must set it back to 450
            // and stamp today as the last price update.
            item.n_preco_unitario_venda = 400m;
            Ok(new frmAtualizacaoPrecos(PedidoDe(frm)));
            Assert.Equal(450m, item.n_preco_unitario_venda);
            Assert.Equal(DateTime.Today, PedidoDe(frm).d_ultima_atualizacao_preco.Value.Date);
        }

        [Fact]
        public void Fechar_sem_alteracoes_nao_pergunta_e_alteracao_e_percebida()
        {
            var frm = PedidoComCozinha();
            // An unchanged order makes chamaSalvaTela return true; after that, a deep comparison
            // with the form's pedidoOriginal detects the single edited description.
            Assert.True((bool)Chamar(frm, "chamaSalvaTela"));
            PedidoDe(frm).itens[0].s_descricao = "Área gourmet";
            Assert.False(new CompareLogic().Compare(PedidoDe(frm), Campo<Pedido>(frm, "pedidoOriginal")).AreEqual);
        }

        [Fact]
        public void Revisoes_listam_os_pedidos_clonados()
        {
            var original = PedidoComCozinha();
            // Passing the loaded order as second argument starts a new order cloned from it; once
            // saved, reopening the original lists it as the only revision in lvBoxPlus.
            var revisao = new frmPedidoNovo(0, PedidoDe(original));
            long idRevisao = Salvar(PedidoDe(revisao));
            var reaberto = new frmPedidoNovo(PedidoDe(original).id);
            // lvBoxPlus holds WPF ListBoxItem objects whose Tag is the revision's Pedido.
            var item = (ListBoxItem)Campo<ListBox>(reaberto, "lvBoxPlus").Items.Cast<object>().Single();
            Assert.Equal(idRevisao, ((Pedido)item.Tag).id);
            Assert.Single(PedidoDao.ObtemPedidoCompleto(idRevisao).itens);
        }

        /// <summary>
        /// Builds a stone item priced at 450 in the given unit, with one line of two identical
        /// pieces finished on the bottom and left edges with finish 1.
        /// </summary>
        private static PedidoItem Item(string unidade, decimal comp, decimal larg, bool instalacao = false) => new PedidoItem
        {
            id_produto = 2, s_tipo = "P", n_preco_unitario_venda = 450m, b_instalacao = instalacao, s_unidade_calculadora_pecas = unidade,
            pecas = new List<PedidoItemPeca> { new PedidoItemPeca { n_quantidade = 2, n_comprimento = comp, n_largura = larg,
                b_acabamento_inferior = true, b_acabamento_esquerda = true, id_produto_acabamento = 1 } }
        };

        private static PedidoItem Calcular(PedidoItem item)
        {
            // CalculaValorPeca returns the item with its totals filled in data; a failure is
            // reported with its first error.
            var r = PedidoDao.CalculaValorPeca(item);
            Assert.True(r.Success, r.ErrorList?.FirstOrDefault());
            return (PedidoItem)r.data;
        }

        [Fact]
        public void Regra_unidades_e_bordas_dao_o_mesmo_valor()
        {
            // 2 peças de 1 m x 0,5 m: 1 m² x 450 = 450; bordas (1 + 0,5) x 2 = 3 m x 25 = 75
            foreach (var item in new[] { Item("MM", 1000, 500), Item("CM", 100, 50), Item("MT", 1, 0.5m) })
            {
                var c = Calcular(item);
                Assert.Equal(1m, c.n_total_m2);
                Assert.Equal(3m, c.n_total_ml);
                Assert.Equal(525m, c.n_total);
            }
            // An unknown unit makes the calculation fail, and the error names the unit.
            var r = PedidoDao.CalculaValorPeca(Item("XX", 1, 1));
            Assert.False(r.Success);
            Assert.Contains("XX", r.ErrorList[0]);
        }

        [Fact]
        public void Regra_instalacao_tem_valor_minimo()
        {
            Assert.Equal(150m, Calcular(Item("MT", 1, 0.5m, true)).n_valor_instalacao); // 1 m² x 80 < 150
            Assert.Equal(240m, Calcular(Item("MT", 1, 1.5m, true)).n_valor_instalacao); // 3 m² x 80
        }

        [Fact]
        public void Regra_desconto_sai_do_total_e_acessorio_soma_quantidade_vezes_preco()
        {
            // Worked total: the stone item gives 525, as in the unit test above, and the accessory
            // gives 3 x 320 = 960, so the sum is 1485; the 100 discount brings it to 1385, and
            // both items remain.
            var pedido = new Pedido { id_empresa = 1, n_desconto = 100m, itens = new List<PedidoItem>
            {
                Item("MT", 1, 0.5m),
                new PedidoItem { id_produto = 4, s_tipo = "A", n_quantidade = 3, n_preco_unitario_venda = 320m }
            } };
            var r = PedidoDao.CalculaValorPedido(pedido);
            var p = (Pedido)r.data;
            Assert.Equal(960m, p.n_total_acessorios);
            Assert.Equal(1485m, p.n_total_sem_desconto);
            Assert.Equal(1385m, p.n_total_com_desconto);
            Assert.Equal(2, p.itens.Count);
        }
    }
}
