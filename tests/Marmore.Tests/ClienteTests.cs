/*
 * Drives the client, delivery and visit screens against the test API server. Each test builds a
 * form, fills its controls and invokes its members by name through Campo and Chamar, then checks
 * the result both on screen and in the server's Store. The class belongs to the "api" collection,
 * so xUnit runs these tests one at a time; that matters because they read and write the static
 * frmPrincipal.Global state. The constructor logs in as the marmoraria user before every test, and
 * the import test switches users itself. Small helpers open a new client screen, save it, locate
 * data files and split import text into client blocks.
 */
using Marmore.daos;
using Marmore.forms.cruds;
using MarmorariaApi;
using Marmoraria.dao.Filtro;
using model.Filtro;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    [Collection("api")]
    public class ClienteTests
    {
        /// <summary>
        /// Server-side store, used to read back what the screens saved and to seed orders directly
        /// without going through the API.
        /// </summary>
        private readonly Store store;

        public ClienteTests(ApiFixture api)
        {
            store = api.Server.Store;
            // xUnit builds a new instance for each test, so every test starts logged in as the
            // marmoraria user even when the previous test switched users.
            EntrarComoMarmoraria();
        }

        /// <summary>
        /// Returns an unsaved form with only the name typed; callers fill the other fields and then
        /// call Salvar.
        /// </summary>
        private static frmCadastraCliente NovoNaTela(string nome)
        {
            var frm = new frmCadastraCliente();
            Chamar(frm, "novo");
            Campo<TextBox>(frm, "txtNome").Text = nome;
            return frm;
        }

        /// <summary>
        /// When the save is refused, the test fails with the first server error as its message, so
        /// a broken save reports why; on success the response data is the saved Cliente.
        /// </summary>
        private static Cliente Salvar(frmCadastraCliente frm)
        {
            var r = (Marmoraria.dao.ApiResponse)Chamar(frm, "salvar");
            Assert.True(r.Success, r.ErrorList?.FirstOrDefault());
            return (Cliente)r.data;
        }

        [Fact]
        public void Cliente_com_cep_e_endereco_de_entrega_e_achado_pelo_nome_e_removido()
        {
            // Seeds the client cache with an empty list, so the Null assertion after saving proves
            // that the save clears the cache.
            frmPrincipal.Global.cahe.Clientes = new List<Cliente>();
            var frm = NovoNaTela("Marmores Pedreira");
            Campo<RadioButton>(frm, "rbPJ").Checked = true;
            Campo<TextBox>(frm, "txtCpfCnpj").Text = "11.222.333/0001-81";
            Campo<TextBox>(frm, "txtInscricaoEstadual").Text = "110.042.490.114";
            var cep = Campo<TextBox>(frm, "txtCEP");
            cep.Text = "01310-100";
            // buscarCep fills the given street, district, city and state controls from the postal
            // code and returns true here; the tuple checked below shows the values it filled.
            Assert.True((bool)Chamar(frm, "buscarCep", cep.Text, Campo<TextBox>(frm, "txtLogradouro"), Campo<TextBox>(frm, "txtBairro"), Campo<TextBox>(frm, "txtCidade"), Campo<ComboBox>(frm, "cmbEstado")));
            Campo<TextBox>(frm, "txtNumero").Text = "900";
            Cliente salvo = Salvar(frm);
            Assert.Null(frmPrincipal.Global.cahe.Clientes);
            // The form holds the very object returned by the save.
            Assert.Same(salvo, frm.clienteOriginal);

            var gravado = store.Obter<Cliente>(salvo.id);
            // For a PJ client s_rg stays null, and the text "900" ends up as the number 900 in
            // n_numero.
            Assert.Equal(("PJ", "Avenida Paulista", 900, "Bela Vista", "São Paulo", "SP", null),
                (gravado.s_tipo_pf_pj, gravado.s_logradouro, gravado.n_numero, gravado.s_bairro, gravado.s_cidade, gravado.s_estado, gravado.s_rg));

            Campo<TextBox>(frm, "txtEndNome").Text = "Obra";
            Campo<TextBox>(frm, "txtEndLogradouro").Text = "Rua do Canteiro";
            Campo<TextBox>(frm, "txtEndNumero").Text = "12";
            // salvarEndereco works on a client that is already saved, so it comes after Salvar;
            // the store lookup below checks that the address got this client's id.
            Assert.True(((Marmoraria.dao.ApiResponse)Chamar(frm, "salvarEndereco")).Success);
            Assert.Single(Campo<ListView>(frm, "lvEnderecos").Items);
            Assert.Equal(salvo.id, store.Primeiro<Endereco>(e => e.s_logradouro == "Rua do Canteiro").id_cliente);

            Campo<TextBox>(frm, "txtNome").Text = "Marmores Pedreira Ltda";
            Salvar(frm);
            // Typing in the name filter refreshes lvDados without a call to atualizar. The
            // lowercase partial text still matches, so the filter ignores case and matches text
            // inside the name.
            Campo<TextBox>(frm, "txtFiltroNome").Text = "pedreira l";
            var lista = Campo<ListView>(frm, "lvDados");
            // Column 1 of lvDados holds the client name.
            Assert.Equal(new[] { "Marmores Pedreira Ltda" }, lista.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // The client is removed through the DAO, not through the screen, so the list keeps the
            // stale row until atualizar runs.
            Assert.True(ClienteDao.RemoveCliente(salvo.id).Success);
            // The cast keeps the null as one argument to atualizar rather than a null argument
            // array.
            Chamar(frm, "atualizar", (object)null);
            Assert.Empty(lista.Items);
            Assert.Null(store.Obter<Cliente>(salvo.id));
        }

        [Fact]
        public void Salvar_sem_nome_e_recusado_com_mensagem()
        {
            // A name made only of spaces counts as missing; validar returns the message text, and
            // null once the form is acceptable.
            var frm = NovoNaTela("  ");
            Assert.Equal("Informe o nome do cliente.", Chamar(frm, "validar"));
            Campo<TextBox>(frm, "txtNome").Text = "Carla";
            Assert.Null(Chamar(frm, "validar"));
        }

        [Fact]
        public void Cep_nao_encontrado_nao_mexe_no_endereco()
        {
            var frm = NovoNaTela("Davi");
            var rua = Campo<TextBox>(frm, "txtLogradouro");
            rua.Text = "Rua Digitada";
            // This postal code is not found, so buscarCep returns false and leaves the typed
            // street as it was.
            Assert.False((bool)Chamar(frm, "buscarCep", "99999-999", rua, Campo<TextBox>(frm, "txtBairro"), Campo<TextBox>(frm, "txtCidade"), Campo<ComboBox>(frm, "cmbEstado")));
            Assert.Equal("Rua Digitada", rua.Text);
        }

        /// <summary>
        /// CallerFilePath supplies this source file's path at compile time, so the Data folder is
        /// looked up beside the test source rather than the build output.
        /// </summary>
        private static string Dados(string nome, [CallerFilePath] string aqui = "") => Path.Combine(Path.GetDirectoryName(aqui), "Data", nome);

        /// <summary>The blocks the import menu splits the file into, each read by frmPrincipal's own parser.</summary>
        private static List<Cliente> Extrair(IEnumerable<string> linhas)
        {
            // Each line that contains the marker starts a new block; lines before the first marker
            // are dropped, because LastOrDefault is then null.
            var blocos = new List<List<string>>();
            foreach (var l in linhas)
            {
                if (l.Contains("CÓDIGO/NOME")) blocos.Add(new List<string>());
                blocos.LastOrDefault()?.Add(l);
            }
            // A fresh frmPrincipal serves only as the owner of extraiCliente.
            var principal = new frmPrincipal();
            // The cast to object passes each block's string array as one argument instead of
            // letting it spread into separate arguments.
            return blocos.Select(b => (Cliente)Chamar(principal, "extraiCliente", (object)b.ToArray())).ToList();
        }

        [Fact]
        public void Importar_arquivo_cria_um_cliente_por_bloco()
        {
            // The import runs as the administration user; the imported client lands in company 161
            // and is listed for that company's user after logging in with its credentials.
            EntrarComoAdministracao();
            // One NovoCliente call per block, and every call must succeed.
            foreach (var c in Extrair(File.ReadAllText(Dados("clientes_importacao.txt")).Split('\n')))
                Assert.True(ClienteDao.NovoCliente(c).Success);

            var ana = store.Primeiro<Cliente>(c => c.s_nome == "ANA PEREIRA");
            Assert.Equal(161, ana.id_empresa);
            Entrar("admin@pedranobre.local", "nobre123");
            Assert.Contains(ClienteDao.ListaClientes(new ClienteFiltro()), c => c.id == ana.id);
            // Phone, address and postal code come from the block's lines as written, and the
            // address stays uppercase.
            Assert.Equal(("123.456.789-09", "(11) 98765-4321", "PRAÇA DA SÉ, 100", "01001-000"), (ana.s_cpf_cnpj, ana.s_celular, ana.s_logradouro, ana.s_cep));
            Assert.Equal("(11) 98765-1234", store.Primeiro<Cliente>(c => c.s_nome == "BRUNO COSTA").s_celular);
            Assert.Equal("20040-020", store.Primeiro<Cliente>(c => c.s_nome == "CONSTRUTORA ALFA LTDA").s_cep);
        }

        [Fact]
        public void Importar_bloco_sem_celular_nem_endereco_deixa_os_campos_vazios()
        {
            // The block has only the name and CPF/CNPJ lines: the missing phone, street and postal
            // code become empty strings, while this CPF/CNPJ value comes back null.
            var c = Extrair(new[] { "CÓDIGO/NOME: 7 - EVA LIMA", "CPF/CNPJ: 000.000.000-00" }).Single();
            Assert.Equal(("EVA LIMA", null, "", "", ""), (c.s_nome, c.s_cpf_cnpj, c.s_celular, c.s_logradouro, c.s_cep));
        }

        /// <summary>
        /// Creates a client through the DAO with a fixed phone and address, giving later steps a
        /// valid client id and company id.
        /// </summary>
        private static Cliente NovoCliente(string nome) =>
            (Cliente)ClienteDao.NovoCliente(new Cliente { s_nome = nome, s_celular = "(11) 91111-2222", s_logradouro = "Rua Augusta", n_numero = 5, s_cidade = "São Paulo", s_estado = "SP" }).data;

        [Fact]
        public void Entregas_do_dia_listam_pedido_cliente_endereco_e_periodo()
        {
            var dia = new DateTime(2031, 3, 10);
            var cli = NovoCliente("Fabio Entregas");
            var end = (Endereco)EnderecoDao.NovoEndereco(new Endereco { id_cliente = cli.id, s_logradouro = "Rua XV de Novembro", n_numero = 8, s_cidade = "Curitiba", s_estado = "PR" }).data;
            // Only this order has a delivery time, period and address on the chosen day; the
            // second order is due the next day and must be left out of a one-day range.
            var p = store.Inserir(new Pedido { id_cliente = cli.id, id_empresa = cli.id_empresa, s_status = "PV", d_data_po = dia, d_data_entrega = dia.AddHours(9), s_periodo_entrega = "Manhã", id_endereco_entrega = end.id });
            store.Inserir(new Pedido { id_cliente = cli.id, id_empresa = cli.id_empresa, s_status = "PV", d_data_po = dia, d_data_entrega = dia.AddDays(1) });

            var frm = new frmCadastraEntrega();
            Campo<DateTimePicker>(frm, "dpDataInicio").Value = dia;
            Campo<DateTimePicker>(frm, "dpDataFim").Value = dia;
            Chamar(frm, "atualizar");
            var linha = Campo<ListView>(frm, "lvDados").Items.Cast<ListViewItem>().Single();
            // The first five columns are the order id, the client, the delivery day, the period,
            // and the address joined as street, number - city/state.
            Assert.Equal(new[] { p.id.ToString(), "Fabio Entregas", "10/03/2031", "Manhã", "Rua XV de Novembro, 8 - Curitiba/PR" },
                linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text));

            // Once the delivery is unmarked, the order no longer shows after a refresh.
            Assert.True(PedidoDao.DesmarcarEntrega(p.id).Success);
            Chamar(frm, "atualizar");
            Assert.Empty(Campo<ListView>(frm, "lvDados").Items);
        }

        [Fact]
        public void Visitas_do_dia_aparecem_com_cliente_e_periodo()
        {
            var dia = new DateTime(2031, 4, 15);
            // Each of the two clients gets one visit on the same day, with a different period.
            foreach (var (nome, periodo) in new[] { ("Gil Visitado", "Manhã"), ("Helena Visitada", "Tarde") })
                Assert.True(AgendamentoDao.NovoAgendamento(new Agendamento { id_cliente = NovoCliente(nome).id, d_data_agendamento = dia, s_periodo = periodo, s_observacao = "Medir bancada" }).Success);

            var frm = new frmCadastraAgendamento();
            // Setting the date alone fills lvDados; the rows are sorted before comparing, so their
            // order on screen is not checked.
            Campo<DateTimePicker>(frm, "dpDataEntrega").Value = dia;
            Assert.Equal(new[] { "Gil Visitado Manhã", "Helena Visitada Tarde" },
                Campo<ListView>(frm, "lvDados").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[3].Text).OrderBy(n => n));

            // the next day has none, the previous day brings them back (the PDF reads its templates beside Marmore.exe: checked by hand)
            Chamar(frm, "btnDataMais_Click", frm, EventArgs.Empty);
            Assert.Empty(Campo<ListView>(frm, "lvDados").Items);
            Chamar(frm, "btnDataMenos_Click", frm, EventArgs.Empty);
            Assert.Equal(2, Campo<ListView>(frm, "lvDados").Items.Count);
        }
    }
}
