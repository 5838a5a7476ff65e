/*
 * Covers leftover-stone ads and the factory order queue through their forms and DAOs, logged in as
 * the shop by the constructor, which xUnit runs before each test. Ads are created with generated
 * PNG photos, then edited, listed, filtered and removed. Factory items are sent through
 * FabricaDao, read back from the queue list, and moved between pending, approved and rejected. A
 * last test shows the queue menu following the company's production-control feature.
 */
using Marmoraria.dao.Dominio;
using Marmore.daos;
using Marmore.forms.cruds;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    [Collection("api")]
    public class SobrasFabricaTests
    {
        private readonly ApiFixture api;

        public SobrasFabricaTests(ApiFixture api) { this.api = api; EntrarComoMarmoraria(); }

        /// <summary>
        /// Writes a 40x30 PNG to the temp folder, named by nome so two photos get distinct files.
        /// </summary>
        private static string Foto(string nome)
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "marmore-teste-" + nome + ".png");
            using (var bmp = new Bitmap(40, 30)) bmp.Save(arquivo, ImageFormat.Png);
            return arquivo;
        }

        /// <summary>A shop order with two items sent to the seed's factory through the program's DAO; returns the queue items.</summary>
        private List<FabricaPedidoItem> EnviarParaFabrica()
        {
            var p = api.Server.Store.Inserir(new Pedido { id_empresa = 1, id_cliente = 1, id_usuario = 1, s_status = "PV", d_data_po = DateTime.Now });
            var itens = new[] { "Mesa", "Nicho" }.Select(d => api.Server.Store.Inserir(new PedidoItem { id_pedido = p.id, id_produto = 2, s_descricao = d }).id).ToList();
            // Both items go to factory 10 in one request, and the send must succeed before the
            // queue is read.
            Assert.True(FabricaDao.EnviarPedido(new PedidoParaFabrica { id_fabrica = 10, id_pedido = p.id, l_id_pedido_item = itens }).Success);

            var lista = new frmListaPedidosFabrica();
            // Filtering by the order id limits the returned queue to these two items.
            Campo<TextBox>(lista, "txtFiltroPedido").Text = p.id.ToString();
            return Campo<ListView>(lista, "lvDados").Items.Cast<ListViewItem>().Select(i => (FabricaPedidoItem)i.Tag).ToList();
        }

        [Fact]
        public void Sobra_com_duas_fotos_editada_listada_e_removida()
        {
            // Id 0 opens an empty form for a new ad; the stone chosen is base id 2.
            var frm = new frmSobrasDetalhes(0);
            var cmb = Campo<ComboBox>(frm, "cmbPedra");
            cmb.SelectedItem = cmb.Items.Cast<ProdutoBase>().First(p => p.id == 2);
            Campo<TextBox>(frm, "txtTitulo").Text = "Sobra de teste São Gabriel";
            Campo<TextBox>(frm, "txtQuantidade").Text = "3";
            Campo<TextBox>(frm, "txtPreco").Text = "120,50";
            // A checked chkPritaTec box is stored as status "PE".
            Campo<CheckBox>(frm, "chkPritaTec").Checked = true;
            Chamar(frm, "adicionarFotos", (object)new[] { Foto("a"), Foto("b") });
            Chamar(frm, "btnSalvar_Click", frm, EventArgs.Empty);

            var a = api.Server.Store.Primeiro<Anuncio>(x => x.s_titulo == "Sobra de teste São Gabriel");
            // Expected values: company 1 and user 1 from the login, quantity 3, and price 120,50
            // read as 120.5.
            Assert.Equal(new object[] { 1L, 1L, 3, 120.5m, "PE" }, new object[] { a.id_empresa, a.id_usuario_registro, a.n_quantidade_restante, a.n_preco, a.s_pritatec_status });
            Assert.Equal(2, api.Server.Store.Lista<AnuncioFotos>(f => f.id_anuncio == a.id).Count);

            var edicao = new frmSobrasDetalhes(a.id);
            Assert.Equal(2, Campo<ListBox>(edicao, "lstFotos").Items.Count);
            // One of the two photos is removed and chkPritaTec unchecked, leaving a single photo
            // after saving.
            Chamar(edicao, "removerFoto");
            Campo<CheckBox>(edicao, "chkPritaTec").Checked = false;
            Chamar(edicao, "btnSalvar_Click", edicao, EventArgs.Empty);
            Assert.Single(api.Server.Store.Lista<AnuncioFotos>(f => f.id_anuncio == a.id));

            var lista = new frmListaSobras();
            Chamar(lista, "atualizar");
            var linha = Campo<ListView>(lista, "lvDados").Items.Cast<ListViewItem>().Single(i => ((Anuncio)i.Tag).id == a.id);
            // Columns 1, 7 and 8 are stone, price and visibility; commas become dots so the price
            // compares the same under either decimal separator.
            Assert.Equal(new[] { "Preto São Gabriel", "120.50", "Somente interno" }, new[] { 1, 7, 8 }.Select(c => linha.SubItems[c].Text.Replace(',', '.')));
            Campo<TextBox>(lista, "txtPedra").Text = "gabriel";
            Assert.Contains(Campo<ListView>(lista, "lvDados").Items.Cast<ListViewItem>(), i => ((Anuncio)i.Tag).id == a.id);
            // This stone is national, so unchecking national hides the ad.
            Campo<CheckBox>(lista, "chkNacional").Checked = false;
            Assert.DoesNotContain(Campo<ListView>(lista, "lvDados").Items.Cast<ListViewItem>(), i => ((Anuncio)i.Tag).id == a.id);

            // Removing the ad also deletes its photos.
            Assert.True(AnuncioDao.Remover(a.id).Success);
            Assert.Null(api.Server.Store.Obter<Anuncio>(a.id));
            Assert.Empty(api.Server.Store.Lista<AnuncioFotos>(f => f.id_anuncio == a.id));
        }

        [Fact]
        public void Sobra_sem_titulo_ou_quantidade_e_recusada()
        {
            // A title of only a space is refused first; once there is a title, a quantity of 0 is
            // refused.
            var a = new Anuncio { id_empresa = 1, id_produto_base = 2, n_quantidade_anunciada = 1, s_titulo = " " };
            Assert.Equal("Informe o título do anúncio.", AnuncioDao.NovoAnuncio(a, null).ErrorList.First());
            a.s_titulo = "Sobra";
            a.n_quantidade_anunciada = 0;
            Assert.Equal("Informe a quantidade anunciada.", AnuncioDao.NovoAnuncio(a, null).ErrorList.First());
        }

        [Fact]
        public void Fila_da_fabrica_aprova_um_item_e_rejeita_e_reenvia_outro()
        {
            var itens = EnviarParaFabrica();
            // Both items start pending analysis.
            Assert.Equal(new[] { "Pendente de análise", "Pendente de análise" }, itens.Select(i => i.s_status_validacao_descricao));

            var aprovar = new frmPedidoFabricaDetalhes(itens[0].id);
            Campo<TextBox>(aprovar, "txtValor").Text = "800";
            Campo<DateTimePicker>(aprovar, "dtpEntrega").Value = new DateTime(2031, 5, 20);
            // Approval needs a value, here 800, and a delivery date.
            Chamar(aprovar, "btnAprovar_Click", aprovar, EventArgs.Empty);

            var rejeitar = new frmPedidoFabricaDetalhes(itens[1].id);
            Campo<TextBox>(rejeitar, "txtMotivo").Text = "Sem chapa no estoque";
            Chamar(rejeitar, "btnRejeitar_Click", rejeitar, EventArgs.Empty);
            Assert.Equal("RE", api.Server.Store.Obter<FabricaPedidoItem>(itens[1].id).s_status_validacao);

            var reenviar = new frmPedidoFabricaDetalhes(itens[1].id);
            // A rejected item reopens with approve disabled and resend enabled; resending returns
            // it to "PE".
            Assert.Equal(new[] { false, true }, new[] { "btnAprovar", "btnReenviar" }.Select(b => Campo<Button>(reenviar, b).Enabled));
            Chamar(reenviar, "btnReenviar_Click", reenviar, EventArgs.Empty);

            var aprovado = api.Server.Store.Obter<FabricaPedidoItem>(itens[0].id);
            // The approver recorded is the logged-in user 1.
            Assert.Equal(new object[] { "AP", 800m, new DateTime(2031, 5, 20), 1L }, new object[] { aprovado.s_status_validacao, aprovado.n_valor, aprovado.d_data_entrega, aprovado.id_usuario_aprovacao });
            Assert.Equal("PE", api.Server.Store.Obter<FabricaPedidoItem>(itens[1].id).s_status_validacao);
        }

        [Fact]
        public void Analise_exige_motivo_valor_e_item_na_situacao_certa()
        {
            var itens = EnviarParaFabrica();
            // Checked in order: a rejection needs a reason, an approval needs a value, only
            // rejected items can be resent, and an approved item can no longer be rejected.
            Assert.Equal("Informe o motivo da rejeição.", FabricaDao.AprovarPedidoItem(new FabricaPedidoItem { id = itens[0].id, s_status_validacao = "RE" }).ErrorList.First());
            Assert.Equal("Informe o valor do item.", FabricaDao.AprovarPedidoItem(new FabricaPedidoItem { id = itens[0].id, s_status_validacao = "AP", d_data_entrega = DateTime.Today }).ErrorList.First());
            Assert.Equal("Somente itens rejeitados podem ser reenviados.", FabricaDao.ReenviarPedidoItemParaFabrica(itens[0]).ErrorList.First());
            Assert.True(FabricaDao.AprovarPedidoItem(new FabricaPedidoItem { id = itens[0].id, s_status_validacao = "AP", n_valor = 10, d_data_entrega = DateTime.Today }).Success);
            Assert.Equal("Somente itens pendentes de análise podem ser aprovados ou rejeitados.", FabricaDao.AprovarPedidoItem(new FabricaPedidoItem { id = itens[0].id, s_status_validacao = "RE", s_motivo_rejeitado = "x" }).ErrorList.First());
        }

        [Fact]
        public void Menu_da_fila_da_fabrica_segue_a_funcionalidade_controle_de_producao()
        {
            // Menu availability is recomputed only by aplicarControlePermissao, so it is called
            // again after the feature is removed from the logged-in company.
            var principal = new frmPrincipal();
            Chamar(principal, "aplicarControlePermissao");
            Assert.True(Campo<ToolStripMenuItem>(principal, "mnuPedidosFabrica").Available);
            frmPrincipal.Global.usuarioLogado.empresa.funcionalidades.RemoveAll(f => f.s_chave == Dominio.Funcionalidade.ControleDeProducao);
            Chamar(principal, "aplicarControlePermissao");
            Assert.False(Campo<ToolStripMenuItem>(principal, "mnuPedidosFabrica").Available);
        }
    }
}
