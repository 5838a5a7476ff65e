/*
 * Exercises the product screens: the shop's accessories and finishes, turning base stones into
 * shop products, the administration's base-stone list with its filters and photo upload, supply
 * products, and regional price tables. Forms are opened through Abrir, which creates the ListView
 * handles before running the load handler. Rows are read back by casting each item's Tag, and
 * results are confirmed against the server's store or the DAOs. Tests log in as the shop or as the
 * administration depending on the screen.
 */
using Marmore.daos;
using Marmore.forms.cruds;
using MarmorariaApi;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    [Collection("api")]
    public class ProdutoTests
    {
        /// <summary>
        /// Shared API server; its Store is read directly to confirm what the forms saved.
        /// </summary>
        private readonly ApiServer server;
        public ProdutoTests(ApiFixture api) { server = api.Server; }

        /// <summary>
        /// Recurses into every child so ListViews nested in containers are reached too.
        /// </summary>
        private static void CriarListas(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is ListView) { var h = c.Handle; } // Mono keeps the selection of a ListView only once it has a handle
                CriarListas(c);
            }
        }

        /// <summary>
        /// Handles are created before the load handler so rows filled during load can be selected
        /// afterwards.
        /// </summary>
        private static T Abrir<T>(T frm, string load) where T : Form
        {
            CriarListas(frm);
            Chamar(frm, load, frm, EventArgs.Empty);
            return frm;
        }

        /// <summary>
        /// Each row's Tag is cast to T, so a row tagged with another type throws.
        /// </summary>
        private static List<T> Linhas<T>(Form frm, string lista) =>
            Campo<ListView>(frm, lista).Items.Cast<ListViewItem>().Select(i => (T)i.Tag).ToList();

        /// <summary>
        /// Sets Selected on every row, so rows not matching the predicate are deselected.
        /// </summary>
        private static void Selecionar(Form frm, string lista, Func<object, bool> qual)
        {
            foreach (ListViewItem item in Campo<ListView>(frm, lista).Items) item.Selected = qual(item.Tag);
        }

        [Fact]
        public void Produtos_acessorio_e_acabamento_criados_editados_removidos_e_filtro_guardado()
        {
            // A filter of another screen is seeded to check that closing this screen saves only
            // its own filter.
            server.Store.Inserir(new UsuarioConfiguracao { id_usuario = 1, s_tela = "frmComissionamento", s_filtro = "chkPago", s_valor = "True", s_tipo_configuracao = "filtro" });
            EntrarComoMarmoraria();
            var frm = Abrir(new frmCadastraProduto(), "frmConsultaDadosBase_Load");
            // Accessory gets cost 12 and sale price 30; the finish is saved with only a
            // description.
            Chamar(frm, "ChamarNovoAcessorio");
            Campo<TextBox>(frm, "txtDescricao").Text = "Válvula teste";
            Campo<TextBox>(frm, "txtPrecoCusto").Text = "12";
            Campo<TextBox>(frm, "txtPrecoVenda").Text = "30";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Chamar(frm, "ChamarNovoAcabamento");
            Campo<TextBox>(frm, "txtDescricao").Text = "Meia esquadria teste";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);

            var acessorio = Linhas<Produto>(frm, "lvDados").Single(p => p.s_descricao == "Válvula teste");
            // Accessories are stored with type "A" and finishes with "C"; SubItems[4] shows the
            // sale price.
            Assert.Equal("A", acessorio.s_tipo);
            Assert.Equal("C", Linhas<Produto>(frm, "lvDados").Single(p => p.s_descricao == "Meia esquadria teste").s_tipo);
            Assert.Contains(Campo<ListView>(frm, "lvDados").Items.Cast<ListViewItem>(), i => i.SubItems[4].Text == "R$ " + 30m.ToString("N2"));

            // editar works on the selected row, so the accessory is selected alone first.
            Selecionar(frm, "lvDados", t => ((Produto)t).id == acessorio.id);
            Chamar(frm, "editar");
            Campo<TextBox>(frm, "txtPrecoVenda").Text = "35";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Assert.Equal(35m, server.Store.Obter<Produto>(acessorio.id).n_preco_venda);

            // Removed through the DAO, so Atualizar is needed before the list drops it.
            Assert.True(ProdutoDao.RemoveProduto(acessorio.id).Success);
            Chamar(frm, "Atualizar");
            Assert.DoesNotContain(Linhas<Produto>(frm, "lvDados"), p => p.id == acessorio.id);

            // Checking the accessory box refreshes the list at once, leaving only type "A".
            Campo<CheckBox>(frm, "chkAcessorio").Checked = true;
            Assert.All(Linhas<Produto>(frm, "lvDados"), p => Assert.Equal("A", p.s_tipo));
            // Closing saves this screen's checkboxes; after a new login the fresh form restores
            // accessory checked and stone unchecked.
            Chamar(frm, "frmConsultaDadosBase_FormClosed", frm, null);
            Assert.Contains(frmPrincipal.Global.usuarioLogado.configuracoes, c => c.s_tela == "frmComissionamento");
            EntrarComoMarmoraria();
            var outra = Abrir(new frmCadastraProduto(), "frmConsultaDadosBase_Load");
            Assert.True(Campo<CheckBox>(outra, "chkAcessorio").Checked);
            Assert.False(Campo<CheckBox>(outra, "chkPedra").Checked);
            Campo<CheckBox>(outra, "chkAcessorio").Checked = false;
            Chamar(outra, "frmConsultaDadosBase_FormClosed", outra, null);
        }

        [Fact]
        public void Pedras_escolhidas_viram_produtos_da_loja_com_seus_precos_e_saem_da_lista()
        {
            EntrarComoMarmoraria();
            var lista = Abrir(new frmCadastraProdutoBase(), "frmConsultaDadosBase_Load");
            // Carrara is taken from the offered base stones, and base id 1 is expected not to be
            // offered.
            var carrara = Linhas<ProdutoBase>(lista, "lvDados").Single(b => b.s_descricao == "Carrara");
            Assert.DoesNotContain(Linhas<ProdutoBase>(lista, "lvDados"), b => b.id == 1);

            // The grid has one row per chosen stone; cell 1 is the name and cell 3 the sale price.
            var frm = Abrir(new frmProdutoBaseEmprsa(new List<ProdutoBase> { carrara }), "frmProdutoBaseEmprsa_Load");
            var linha = Campo<DataGridView>(frm, "dgvProdutos").Rows[0];
            linha.Cells[1].Value = "Carrara Gioia";
            linha.Cells[2].Value = "900,00";
            // Text with a thousands dot and a decimal comma is read as 1450.50.
            linha.Cells[3].Value = "1.450,50";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            // Exactly one active shop product must point to Carrara, with the edited name, price
            // and type "P".
            var produto = server.Store.Lista<Produto>(p => p.id_empresa == 1 && p.id_produto_base == carrara.id && p.b_ativo).Single();
            Assert.Equal("Carrara Gioia", produto.s_descricao);
            Assert.Equal(1450.50m, produto.n_preco_venda);
            Assert.Equal("P", produto.s_tipo);
            // Once Carrara is a product of the shop it leaves the offered list.
            Chamar(lista, "atualizar");
            Assert.DoesNotContain(Linhas<ProdutoBase>(lista, "lvDados"), b => b.id == carrara.id);
        }

        [Fact]
        public void Filtros_de_origem_tipo_e_marca_da_lista_de_pedras_base()
        {
            EntrarComoAdministracao();
            var frm = Abrir(new frmListaProdutoBase(), "frmConsultaDadosBase_Load");
            // The full count is taken first so the origin filter can be shown to narrow the list
            // without emptying it.
            int todas = Linhas<ProdutoBase>(frm, "lvDados").Count;
            Campo<CheckBox>(frm, "chkNacional").Checked = false;
            var importadas = Linhas<ProdutoBase>(frm, "lvDados");
            Assert.True(importadas.Count > 0 && importadas.Count < todas);
            Assert.All(importadas, b => Assert.Equal("IM", b.s_origem));
            // With marble and quartz unchecked, only slabs ("Lamina") remain.
            Campo<CheckBox>(frm, "chkMarmore").Checked = false;
            Campo<CheckBox>(frm, "chkQuartzo").Checked = false;
            Assert.All(Linhas<ProdutoBase>(frm, "lvDados"), b => Assert.Equal("Lamina", b.s_tipo_pedra));
            Assert.Contains(Linhas<ProdutoBase>(frm, "lvDados"), b => b.s_descricao == "Aura");
            // The brand filter applies on top of the others and is turned back on before the text
            // search.
            Campo<CheckBox>(frm, "chkDekton").Checked = false;
            Assert.DoesNotContain(Linhas<ProdutoBase>(frm, "lvDados"), b => b.s_marca == "Dekton");
            Campo<CheckBox>(frm, "chkDekton").Checked = true;
            // "aur" finds "Aura", so the text match ignores case and matches part of the name.
            Campo<TextBox>(frm, "txtPedra").Text = "aur";
            Assert.Equal(new[] { "Aura" }, Linhas<ProdutoBase>(frm, "lvDados").Select(b => b.s_descricao));
            Campo<TextBox>(frm, "txtPedra").Text = "zzz";
            Assert.Empty(Linhas<ProdutoBase>(frm, "lvDados"));
        }

        [Fact]
        public void Pedra_base_criada_com_foto_e_editada_pela_administracao()
        {
            EntrarComoAdministracao();
            // An 8x8 PNG in the temp folder serves as the uploaded photo.
            string foto = Path.Combine(Path.GetTempPath(), "i10-pedra.png");
            using (var bmp = new Bitmap(8, 8)) bmp.Save(foto, System.Drawing.Imaging.ImageFormat.Png);

            // Id 0 opens the form for a new base stone.
            var frm = Abrir(new frmProdutoBaseDetalhes(0), "frmProdutoBaseDetalhes_Load");
            Campo<TextBox>(frm, "txtDescricao").Text = "Taj Mahal Teste";
            // Type id 3 is given as a long to match the combo's value type; the edit form later
            // shows it as "Quartzo".
            Campo<ComboBox>(frm, "cmbTipoPedra").SelectedValue = 3L;
            Campo<ComboBox>(frm, "cmbOrigem").SelectedValue = "IM";
            // The form's private photo path is set by reflection, as choosing a file would set it.
            typeof(frmProdutoBaseDetalhes).GetField("caminhoFoto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(frm, foto);
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            var nova = server.Store.Lista<ProdutoBase>(b => b.s_descricao == "Taj Mahal Teste").Single();
            Assert.Equal(3, nova.id_tipo_pedra);
            Assert.Equal("IM", nova.s_origem);
            Assert.Equal("P", nova.s_tipo_produto);
            // Downloading from the stored URL must return the same bytes, showing the upload
            // reached the server.
            using (var web = new WebClient()) Assert.Equal(File.ReadAllBytes(foto), web.DownloadData(ProdutoBaseDao.GetById(nova.id).s_url_foto));

            var editar = Abrir(new frmProdutoBaseDetalhes(nova.id), "frmProdutoBaseDetalhes_Load");
            Assert.Equal("Quartzo", Campo<ComboBox>(editar, "cmbTipoPedra").Text);
            Campo<TextBox>(editar, "txtApelido").Text = "Taj";
            Chamar(editar, "btnOK_Click", editar, EventArgs.Empty);
            var salva = server.Store.Obter<ProdutoBase>(nova.id);
            Assert.Equal("Taj", salva.s_apelido);
            // Saving without a new photo keeps the stored file name.
            Assert.Equal(nova.s_foto_nome_arquivo, salva.s_foto_nome_arquivo);
            Assert.Contains(Linhas<ProdutoBase>(Abrir(new frmListaProdutoBase(), "frmConsultaDadosBase_Load"), "lvDados"), b => b.id == nova.id);
        }

        [Fact]
        public void Produto_carga_criado_e_filtrado_por_tipo_e_uso()
        {
            EntrarComoAdministracao();
            var frm = Abrir(new frmCadastraProdutoCarga(), "frmConsultaDadosBase_Load");
            // New supply product with type "A", use "F" and price 40.
            Chamar(frm, "btnNovo_Click", frm, EventArgs.Empty);
            Campo<TextBox>(frm, "txtDescricao").Text = "Silicone carga teste";
            Campo<ComboBox>(frm, "cmbTipo").SelectedValue = "A";
            Campo<ComboBox>(frm, "cmbUso").SelectedValue = "F";
            Campo<TextBox>(frm, "txtPrecoVenda").Text = "40";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            var novo = server.Store.Lista<ProdutoCarga>(c => c.s_descricao == "Silicone carga teste").Single();
            Assert.Equal("F", novo.s_uso);
            Assert.Equal(40m, novo.n_preco_venda);

            // Switching the use filter from supplier to shop leaves only use "M", hiding the new
            // "F" item, which is then removed through the DAO.
            Campo<CheckBox>(frm, "chkFornecedor").Checked = false;
            Campo<CheckBox>(frm, "chkMarmoraria").Checked = true;
            Assert.All(Linhas<ProdutoCarga>(frm, "lvDados"), c => Assert.Equal("M", c.s_uso));
            Assert.True(ProdutoCargaDao.RemoveProduto(novo.id).Success);
        }

        [Fact]
        public void Regiao_criada_tabela_importada_por_tipo_preco_alterado_e_removida()
        {
            EntrarComoAdministracao();
            var frm = Abrir(new frmCadastraRegiao(), "frmCadastraRegiao_Load");
            Chamar(frm, "btnNovo_Click", frm, EventArgs.Empty);
            Campo<TextBox>(frm, "txtNome").Text = "Nordeste Teste";
            Chamar(frm, "btnOK_Click", frm, EventArgs.Empty);
            // The new region is selected alone so the import goes to it.
            var regiao = Linhas<Regiao>(frm, "lvDados").Single(r => r.s_nome == "Nordeste Teste");

            Selecionar(frm, "lvDados", t => ((Regiao)t).id == regiao.id);
            // Accessories and finishes are unchecked so the import brings stone prices only.
            Campo<CheckBox>(frm, "chkAcessorio").Checked = false;
            Campo<CheckBox>(frm, "chkAcabamento").Checked = false;
            Chamar(frm, "btnImportar_Click", frm, EventArgs.Empty);
            var precos = Linhas<ProdutoRegiao>(frm, "lvPrecos");
            Assert.NotEmpty(precos);
            Assert.All(precos, p => Assert.Equal("Pedra", p.s_tipo_descricao));
            // Every imported row is stored under this region.
            Assert.Equal(precos.Count, server.Store.Lista<ProdutoRegiao>(p => p.id_regiao == regiao.id).Count);

            // Saving 512,30 updates the first price row, and the box shows it again in comma
            // format.
            Campo<TextBox>(frm, "txtPrecoVenda").Text = "512,30";
            Chamar(frm, "btnSalvarPreco_Click", frm, EventArgs.Empty);
            Assert.Equal(512.30m, server.Store.Obter<ProdutoRegiao>(precos[0].id).n_preco_venda);
            Assert.Equal("512,30", Campo<TextBox>(frm, "txtPrecoVenda").Text);

            // Removing the region also deletes its price rows.
            Chamar(frm, "removerRegiao", regiao);
            Assert.DoesNotContain(Linhas<Regiao>(frm, "lvDados"), r => r.id == regiao.id);
            Assert.Empty(server.Store.Lista<ProdutoRegiao>(p => p.id_regiao == regiao.id));
        }
    }
}
