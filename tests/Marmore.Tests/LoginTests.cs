/*
 * Drives the login form and the main window against the test API server from the shared fixture,
 * and checks what a successful or failed sign-in leaves in the static frmPrincipal.Global session
 * and in ApiClient.Token. That session is static and shared by every test class in the "api"
 * collection, so each test either logs in itself or resets IsAuthenticated first. The
 * expired-licence test edits the server's stored licences and puts the original end dates back in
 * a finally block.
 */
using Marmore.daos;
using Marmore.forms;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using model.Customizado;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    /// <summary>
    /// Because this class belongs to the "api" xUnit collection, its tests run one at a time with
    /// the other classes in that collection, which the shared static session needs.
    /// </summary>
    [Collection("api")]
    public class LoginTests
    {
        private readonly ApiFixture api;

        public LoginTests(ApiFixture api) { this.api = api; }

        [Fact]
        public void Login_com_senha_certa_preenche_a_sessao()
        {
            var frm = Entrar("admin@marmoraria.local", "admin123");

            Assert.Equal("", Campo<Label>(frm, "lblMensagem").Text);
            Assert.True(frmPrincipal.Global.IsAuthenticated);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.False(string.IsNullOrEmpty(ApiClient.Token));
            Assert.Equal("M", frmPrincipal.Global.usuarioLogado.s_tipo_empresa);
            Assert.NotNull(frmPrincipal.Global.empresa);
            Assert.All(frmPrincipal.Global.cahe.Acabamentos, p => Assert.Equal("C", p.s_tipo));
            Assert.NotEmpty(frmPrincipal.Global.cahe.Acabamentos);
        }

        [Fact]
        public void Login_com_senha_errada_mostra_a_mensagem_da_api_e_fica_aberto()
        {
            // A previous test may have left the session authenticated, and that would let the
            // assertion below pass even if this login failed.
            frmPrincipal.Global.IsAuthenticated = false;
            var frm = Entrar("admin@marmoraria.local", "errada");

            Assert.False(frmPrincipal.Global.IsAuthenticated);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.False(string.IsNullOrEmpty(Campo<Label>(frm, "lblMensagem").Text));

            // Empty user and password give a fixed message, not the API's text.
            var vazio = Entrar("", "");
            Assert.Equal("Informe o usuário e a senha", Campo<Label>(vazio, "lblMensagem").Text);
        }

        [Fact]
        public void Menus_seguem_o_tipo_de_empresa_o_cargo_e_as_funcionalidades()
        {
            EntrarComoMarmoraria();
            var principal = new frmPrincipal();
            Chamar(principal, "aplicarControlePermissao");
            Assert.False(Campo<ToolStripMenuItem>(principal, "revendaToolStripMenuItem").Available);
            Assert.True(Campo<ToolStripButton>(principal, "btnDashboard").Available);

            // Removing the Dashboard feature from the logged company and applying the permissions
            // again must hide the button on the same window.
            frmPrincipal.Global.usuarioLogado.empresa.funcionalidades.RemoveAll(f => f.s_chave == Dominio.Funcionalidade.Dashboard);
            Chamar(principal, "aplicarControlePermissao");
            Assert.False(Campo<ToolStripButton>(principal, "btnDashboard").Available);

            EntrarComoAdministracao();
            Chamar(principal, "aplicarControlePermissao");
            Assert.True(Campo<ToolStripMenuItem>(principal, "revendaToolStripMenuItem").Available);
            Assert.True(Campo<ToolStripMenuItem>(principal, "planosToolStripMenuItem").Available);
        }
    
        [Fact]
        public void Licenca_vencida_entra_e_chega_a_renovacao_mas_os_dados_seguem_recusados()
        {
            // Saves each end date of company 1's licences by id, so the finally block can restore
            // them after they are moved to yesterday.
            var fins = api.Server.Store.Lista<Licenca>(l => l.id_empresa == 1).ToDictionary(l => l.id, l => l.d_fim_vigencia);
            foreach (var id in fins.Keys) api.Server.Store.Alterar<Licenca>(id, l => l.d_fim_vigencia = DateTime.Today.AddDays(-1));
            try
            {
                frmPrincipal.Global.IsAuthenticated = false;
                Assert.Equal(DialogResult.OK, Entrar("admin@marmoraria.local", "admin123").DialogResult);
                Assert.True(frmPrincipal.Global.usuarioLogado.empresa.licenca.b_vencida);
                var principal = new frmPrincipal();
                Chamar(principal, "atualizarInformacoesDeLicenca");
                // A licence that ended yesterday is shown as expiring in 0 days.
                Assert.EndsWith("vence em 0 dia(s)", Campo<ToolStripLabel>(principal, "lblTrialPeriodo").Text);

                var renovacao = new frmRenovacaoLicenca(frmPrincipal.Global.usuarioLogado.empresa.licenca);
                Chamar(renovacao, "exibirSituacaoLicenca");
                Assert.StartsWith("Sua licença venceu em", Campo<Label>(renovacao, "lblSituacaoTitulo").Text);
                var plano = ((List<PlanoRenovacao>)RenovacaoDao.Planos().data).First();
                Assert.Equal("pendente", ((PixRenovacao)RenovacaoDao.GerarPix(plano.id).data).s_status);

                // Even after a successful login, a data request such as the product filter is
                // refused by the API while the licence is expired.
                var produtos = ApiClient.Post("produto/filtro", "{}");
                Assert.False(JsonConvert.DeserializeObject<ApiResponse>(produtos.Content).Success);
            }
            finally
            {
                foreach (var fim in fins) api.Server.Store.Alterar<Licenca>(fim.Key, l => l.d_fim_vigencia = fim.Value);
            }
        }
    }
}
