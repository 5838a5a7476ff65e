using Marmore.daos;
using Marmoraria.dao.Dominio;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    [Collection("api")]
    public class LoginTests
    {
        public LoginTests(ApiFixture api) { }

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
            frmPrincipal.Global.IsAuthenticated = false;
            var frm = Entrar("admin@marmoraria.local", "errada");

            Assert.False(frmPrincipal.Global.IsAuthenticated);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.False(string.IsNullOrEmpty(Campo<Label>(frm, "lblMensagem").Text));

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

            frmPrincipal.Global.usuarioLogado.empresa.funcionalidades.RemoveAll(f => f.s_chave == Dominio.Funcionalidade.Dashboard);
            Chamar(principal, "aplicarControlePermissao");
            Assert.False(Campo<ToolStripButton>(principal, "btnDashboard").Available);

            EntrarComoAdministracao();
            Chamar(principal, "aplicarControlePermissao");
            Assert.True(Campo<ToolStripMenuItem>(principal, "revendaToolStripMenuItem").Available);
            Assert.True(Campo<ToolStripMenuItem>(principal, "planosToolStripMenuItem").Available);
        }
    }
}
