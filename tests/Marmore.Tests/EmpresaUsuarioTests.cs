/*
 * Exercises the company, user, personal data, suggestion, about, setup assistant and permission
 * screens against the shared test API. Each test logs in on its own and opens a form. It calls the
 * form's Load handler or action by name, because the form is never shown, and then checks the
 * returned message (null means accepted) together with the server Store and frmPrincipal.Global.
 * Tests that change the company or add users restore the earlier records and log in again in
 * finally. The rest of the "api" collection, which xUnit runs one test at a time, then sees the
 * original data.
 */
using Marmore.daos;
using Marmore.forms;
using Marmore.forms.cruds;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    [Collection("api")]
    public class EmpresaUsuarioTests
    {
        /// <summary>
        /// Gives access to the server's Store, its file folder and its base URL.
        /// </summary>
        private readonly ApiFixture api;
        public EmpresaUsuarioTests(ApiFixture api) { this.api = api; }

        /// <summary>
        /// Runs the Load handler by hand, because the form is never displayed; the name check below
        /// shows that it fills the controls from the logged-in company.
        /// </summary>
        private static frmCadastraEmpresa AbrirEmpresa()
        {
            var frm = new frmCadastraEmpresa();
            Chamar(frm, "frmCadastraEmpresa_Load", frm, EventArgs.Empty);
            return frm;
        }

        [Fact]
        public void Empresa_salva_dados_configuracoes_termos_e_logo_e_relidos_ao_reabrir()
        {
            EntrarComoMarmoraria();
            var store = api.Server.Store;
            // Snapshots of the company and its configuration, written back in finally so the
            // changes below do not leak into other tests.
            var antes = store.Obter<Empresa>(1);
            var cfgAntes = store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == 1);
            try
            {
                var frm = AbrirEmpresa();
                Assert.Equal(antes.s_nome, Campo<TextBox>(frm, "txtNome").Text);
                Campo<TextBox>(frm, "txtTelefone").Text = "(11) 5555-1234";
                // Comma-decimal text, the same form the reopened screen shows back.
                Campo<TextBox>(frm, "txtValorM2Instalacao").Text = "95,50";
                Campo<NumericUpDown>(frm, "nudDiasValidadePO").Value = 30;
                Campo<ComboBox>(frm, "cmbUnidadeCalculadora").SelectedValue = "MM";
                Campo<TextBox>(frm, "txtPathPadrao").Text = "/tmp";
                Campo<TextBox>(frm, "txtModeloContratoPO").Text = "Termos de teste";
                // salvar returns null on success and a message otherwise.
                Assert.Null(Chamar(frm, "salvar"));

                // A unique temp path with ".png" added, holding a real 4x4 PNG, so the upload
                // carries valid image data.
                string logo = System.IO.Path.GetTempFileName() + ".png";
                new System.Drawing.Bitmap(4, 4).Save(logo, System.Drawing.Imaging.ImageFormat.Png);
                Assert.Null(Chamar(frm, "enviarLogo", logo));

                // A second form reads everything back, which proves the values were stored and not
                // just left in the first form's controls.
                var reaberto = AbrirEmpresa();
                Assert.Equal("(11) 5555-1234", Campo<TextBox>(reaberto, "txtTelefone").Text);
                Assert.Equal("95,50", Campo<TextBox>(reaberto, "txtValorM2Instalacao").Text);
                Assert.Equal(30, Campo<NumericUpDown>(reaberto, "nudDiasValidadePO").Value);
                Assert.Equal("MM", Campo<ComboBox>(reaberto, "cmbUnidadeCalculadora").SelectedValue);
                Assert.Equal("Termos de teste", Campo<TextBox>(reaberto, "txtModeloContratoPO").Text);
                // The save also refreshes the company in frmPrincipal.Global, including the save
                // path and the validity days.
                Assert.Equal("/tmp", frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento);
                Assert.Equal(30, frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po);
                string logoGravado = store.Obter<Empresa>(1).s_path_logo;
                // The logo is served from BaseUrl plus "Static/" plus the stored name, and the
                // file sits in the server's PastaArquivos folder.
                Assert.Equal(api.BaseUrl + "Static/" + logoGravado, Campo<PictureBox>(reaberto, "pbLogo").ImageLocation);
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(api.Server.PastaArquivos, logoGravado)));
            }
            finally
            {
                store.Atualizar(antes);
                store.Atualizar(cfgAntes);
                // Logs in again so that Global holds the restored company.
                EntrarComoMarmoraria();
            }
        }

        [Fact]
        public void Empresa_sem_nome_ou_com_valor_de_instalacao_invalido_nao_e_salva()
        {
            EntrarComoMarmoraria();
            var frm = AbrirEmpresa();
            // A name of one space is rejected before the installation values are checked.
            Campo<TextBox>(frm, "txtNome").Text = " ";
            Assert.Equal("Informe o nome da empresa.", Chamar(frm, "salvar"));
            Campo<TextBox>(frm, "txtNome").Text = "Outra";
            // Non-numeric text in the minimum installation value gets its own message; the store
            // check shows that neither attempt saved the new name.
            Campo<TextBox>(frm, "txtValorMinimoInstalacao").Text = "abc";
            Assert.Equal("Informe valores de instalação válidos.", Chamar(frm, "salvar"));
            Assert.NotEqual("Outra", api.Server.Store.Obter<Empresa>(1).s_nome);
        }

        private static frmCadastraUsuario AbrirUsuarios()
        {
            var frm = new frmCadastraUsuario();
            Chamar(frm, "frmCadastraUsuario_Load", frm, EventArgs.Empty);
            return frm;
        }

        /// <summary>
        /// Fills the new-user form with the given login and password and the cargo "VE", and
        /// returns salvar's message, which is null when the user is accepted.
        /// </summary>
        private static string NovoUsuario(frmCadastraUsuario frm, string login, string senha)
        {
            Chamar(frm, "btnNovo_Click", frm, EventArgs.Empty);
            Campo<TextBox>(frm, "txtNome").Text = "Vendedor " + login;
            Campo<TextBox>(frm, "txtLogin").Text = login;
            Campo<TextBox>(frm, "txtSenha").Text = senha;
            Campo<ComboBox>(frm, "cmbCargo").SelectedValue = "VE";
            return (string)Chamar(frm, "salvar");
        }

        [Fact]
        public void Usuario_criado_pela_tela_entra_no_sistema_e_depois_e_removido()
        {
            EntrarComoMarmoraria();
            var frm = AbrirUsuarios();
            Assert.Null(NovoUsuario(frm, "vendedor.tela@marmoraria.local", "ve123"));
            var lv = Campo<ListView>(frm, "lvDados");
            // Column 1 holds the login, and column 2 shows the chosen cargo as "Vendedor".
            var item = lv.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "vendedor.tela@marmoraria.local");
            Assert.Equal("Vendedor", item.SubItems[2].Text);

            // Logging in with the new credentials proves the password was stored in a form usable
            // for login.
            Entrar("vendedor.tela@marmoraria.local", "ve123");
            Assert.Equal("VE", frmPrincipal.Global.usuarioLogado.s_tipo);

            EntrarComoMarmoraria();
            // The form is reopened after switching back so its list is loaded fresh; the Usuario
            // to remove is taken from the row's Tag.
            frm = AbrirUsuarios();
            var usuario = Campo<ListView>(frm, "lvDados").Items.Cast<ListViewItem>().Select(i => (Usuario)i.Tag).Single(u => u.s_usuario == "vendedor.tela@marmoraria.local");
            Assert.Null(Chamar(frm, "remover", usuario));
            Assert.Null(api.Server.Store.Obter<Usuario>(usuario.id));
        }

        [Fact]
        public void Usuario_sem_login_ou_senha_ou_com_login_repetido_e_recusado()
        {
            EntrarComoMarmoraria();
            // The user count is taken first and compared after the three refused attempts, to show
            // that none of them created a user.
            int antes = api.Server.Store.Lista<Usuario>().Count;
            var frm = AbrirUsuarios();
            Assert.Equal("Informe o login (e-mail) do usuário.", NovoUsuario(frm, " ", "x"));
            Assert.Equal("Informe a senha do usuário.", NovoUsuario(frm, "sem.senha@marmoraria.local", ""));
            // A login that already exists is refused; only the start of the message is fixed.
            Assert.StartsWith("Já existe um usuário", NovoUsuario(frm, "admin@marmoraria.local", "x"));
            Assert.Equal(antes, api.Server.Store.Lista<Usuario>().Count);
        }

        [Fact]
        public void Meus_dados_trocam_a_propria_senha_e_o_login_passa_a_usar_a_nova()
        {
            EntrarComoMarmoraria();
            // Created through the DAO and removed in finally, so the test leaves no user behind.
            var novo = (Usuario)UsuarioDao.NovoUsuario(new Usuario { s_nome = "Medidor", s_usuario = "medidor@marmoraria.local", s_senha = "antiga", s_tipo = "MT" }).data;
            try
            {
                Entrar("medidor@marmoraria.local", "antiga");
                var frm = new frmCadastraMeusDados();
                Chamar(frm, "frmCadastraMeusDados_Load", frm, EventArgs.Empty);
                Assert.Equal("Medidor", Campo<TextBox>(frm, "txtNome").Text);
                Campo<TextBox>(frm, "txtNome").Text = "Medidor Técnico";
                Campo<TextBox>(frm, "txtSenha").Text = "nova456";
                Assert.Null(Chamar(frm, "salvar"));

                // Cleared first, so the assertion below can only pass if the new password logs in.
                frmPrincipal.Global.IsAuthenticated = false;
                Entrar("medidor@marmoraria.local", "nova456");
                Assert.True(frmPrincipal.Global.IsAuthenticated);
                Assert.Equal("Medidor Técnico", frmPrincipal.Global.usuarioLogado.s_nome);

                // An empty e-mail is refused with its own message.
                Campo<TextBox>(frm, "txtEmail").Text = "";
                Assert.Equal("Informe o seu e-mail (login).", Chamar(frm, "salvar"));
            }
            finally
            {
                api.Server.Store.Remover<Usuario>(novo.id);
                EntrarComoMarmoraria();
            }
        }

        [Fact]
        public void Sugestao_e_gravada_e_sem_texto_e_recusada()
        {
            EntrarComoMarmoraria();
            var frm = new frmSugestoes();
            // An empty suggestion is refused before anything is sent.
            Assert.Equal("Escreva a sua sugestão.", Chamar(frm, "enviar"));
            Campo<TextBox>(frm, "txtAssunto").Text = "Relatórios";
            Campo<TextBox>(frm, "txtDescricao").Text = "Relatório de vendas por vendedor";
            Assert.Null(Chamar(frm, "enviar"));
            var gravada = api.Server.Store.Lista<Sugestao>().Single(s => s.s_descricao == "Relatório de vendas por vendedor");
            Assert.Equal("Relatórios", gravada.s_assunto);
            // The stored suggestion carries the logged-in user's id.
            Assert.Equal(frmPrincipal.Global.usuarioLogado.id, gravada.id_usuario);
        }

        [Fact]
        public void Sobre_mostra_nome_e_versao_do_programa()
        {
            var frm = new frmSobre();
            Assert.Equal("Marmore", Campo<Label>(frm, "lblNome").Text);
            // The version label shows the version of the program's own assembly.
            Assert.Equal("Versão " + typeof(frmSobre).Assembly.GetName().Version, Campo<Label>(frm, "lblVersao").Text);
        }

        [Fact]
        public void Assistente_aponta_dados_faltando_e_o_ultimo_passo_o_marca_finalizado()
        {
            EntrarComoMarmoraria();
            var antes = api.Server.Store.Obter<Empresa>(1);
            try
            {
                // Removing the logo ensures the analysis finds missing data; the original company
                // is written back in finally.
                api.Server.Store.Alterar<Empresa>(1, e => e.s_path_logo = null);
                var frm = new frmAssistenteDeUso();
                Chamar(frm, "AnalisarDadosLoja");
                Assert.StartsWith("Veriquei", Campo<Label>(frm, "lblResultadoAnalise").Text);
                var abas = Campo<TabControl>(frm, "tbAssistente");
                // The last tab is selected first, so Proximo runs the finishing step.
                abas.SelectedTab = Campo<TabPage>(frm, "tbConclusao");
                Chamar(frm, "Proximo");
                // The flag is set both in the store and in Global's copy of the company.
                Assert.True(api.Server.Store.Obter<Empresa>(1).b_finalizou_assistente);
                Assert.True(frmPrincipal.Global.usuarioLogado.empresa.b_finalizou_assistente);
            }
            finally
            {
                api.Server.Store.Atualizar(antes);
                EntrarComoMarmoraria();
            }
        }

        [Fact]
        public void Insumos_fica_escondido_e_e_so_uma_janela()
        {
            EntrarComoMarmoraria();
            var principal = new frmPrincipal();
            // Once permissions are applied, the insumos button is not available to this user.
            Chamar(principal, "aplicarControlePermissao");
            Assert.False(Campo<ToolStripButton>(principal, "btnInsumos").Available);
            Assert.Equal("Insumos", new frmInsumos().Text);
        }
    }
}
