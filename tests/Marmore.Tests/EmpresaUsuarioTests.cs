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
        private readonly ApiFixture api;
        public EmpresaUsuarioTests(ApiFixture api) { this.api = api; }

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
            var antes = store.Obter<Empresa>(1);
            var cfgAntes = store.Primeiro<EmpresaConfiguracao>(c => c.id_empresa == 1);
            try
            {
                var frm = AbrirEmpresa();
                Assert.Equal(antes.s_nome, Campo<TextBox>(frm, "txtNome").Text);
                Campo<TextBox>(frm, "txtTelefone").Text = "(11) 5555-1234";
                Campo<TextBox>(frm, "txtValorM2Instalacao").Text = "95,50";
                Campo<NumericUpDown>(frm, "nudDiasValidadePO").Value = 30;
                Campo<ComboBox>(frm, "cmbUnidadeCalculadora").SelectedValue = "MM";
                Campo<TextBox>(frm, "txtPathPadrao").Text = "/tmp";
                Campo<TextBox>(frm, "txtModeloContratoPO").Text = "Termos de teste";
                Assert.Null(Chamar(frm, "salvar"));

                string logo = System.IO.Path.GetTempFileName() + ".png";
                new System.Drawing.Bitmap(4, 4).Save(logo, System.Drawing.Imaging.ImageFormat.Png);
                Assert.Null(Chamar(frm, "enviarLogo", logo));

                var reaberto = AbrirEmpresa();
                Assert.Equal("(11) 5555-1234", Campo<TextBox>(reaberto, "txtTelefone").Text);
                Assert.Equal("95,50", Campo<TextBox>(reaberto, "txtValorM2Instalacao").Text);
                Assert.Equal(30, Campo<NumericUpDown>(reaberto, "nudDiasValidadePO").Value);
                Assert.Equal("MM", Campo<ComboBox>(reaberto, "cmbUnidadeCalculadora").SelectedValue);
                Assert.Equal("Termos de teste", Campo<TextBox>(reaberto, "txtModeloContratoPO").Text);
                Assert.Equal("/tmp", frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento);
                Assert.Equal(30, frmPrincipal.Global.usuarioLogado.empresa.configuracoes.n_dias_validade_po);
                string url = Campo<PictureBox>(reaberto, "pbLogo").ImageLocation;
                Assert.EndsWith("Static/" + store.Obter<Empresa>(1).s_path_logo, url);
                Assert.True(new System.Net.WebClient().DownloadData(url).Length > 0);
            }
            finally
            {
                store.Atualizar(antes);
                store.Atualizar(cfgAntes);
                EntrarComoMarmoraria();
            }
        }
    }
}
