/*
 * Administration-side tests that drive the program's own WinForms windows against the API server
 * hosted in-process by ApiFixture. Forms are never shown: their private fields and handlers are
 * reached through Campo and Chamar. Each test first logs in through the login window, because the
 * forms and DAOs work as frmPrincipal.Global.usuarioLogado. All tests share one server and store,
 * so each one creates rows with its own names and finds them again with Single.
 */
using Marmore.daos;
using Marmore.forms.cruds;
using Marmoraria.dao.Dominio;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    /// <summary>
    /// Joining the "api" collection gives every test here the same ApiFixture, so rows written by
    /// one test stay visible to the others.
    /// </summary>
    [Collection("api")]
    public class AdministracaoTests
    {
        private readonly ApiFixture api;

        public AdministracaoTests(ApiFixture api) { this.api = api; }

        [Fact]
        public void Empresa_nova_com_licenca_do_plano_e_preco_personalizado()
        {
            EntrarComoAdministracao();
            var frm = new frmAdmCadastraEmpresa();
            // Runs the Load handler as showing the form would, before btnNovo_Click starts a new
            // company.
            Chamar(frm, "frmConsultaDadosBase_Load", null, EventArgs.Empty);
            Chamar(frm, "btnNovo_Click", null, EventArgs.Empty);
            var plano = LicencaDao.ListaPlanos().First(p => !p.b_trial);
            // The licence is generated with the logged-in administration user's company as
            // reseller; its key is then typed into the form.
            var licenca = (Licenca)LicencaDao.NovaLicenca(new Licenca { id_revenda = frmPrincipal.Global.usuarioLogado.id_empresa, id_plano = plano.id }).data;
            Campo<TextBox>(frm, "txtNome").Text = "Marmoraria Nova Era";
            Campo<TextBox>(frm, "txtChaveLicenca").Text = licenca.s_licenca;
            Campo<TextBox>(frm, "txtEmailUsuarioMaster").Text = "novaera@marmore.local";
            Campo<TextBox>(frm, "txtSenhaUsuarioMaster").Text = "nova123";
            Chamar(frm, "btnOK_Click", null, EventArgs.Empty);

            var criada = EmpresaDao.ListaEmpresas(new Empresa()).Single(e => e.s_nome == "Marmoraria Nova Era");
            // The new company's stored licence has the typed key, which shows that btnOK_Click
            // linked it.
            Assert.Equal(licenca.s_licenca, EmpresaDao.ObtemEmpresa(criada.id).licenca.s_licenca);

            PlanoDao.SalvarPreco(criada.id, plano.id, 99.90m, "desconto");
            var precos = new frmPrecosPersonalizados(criada);
            Chamar(precos, "carregar");
            var linha = Campo<DataGridView>(precos, "dgvPrecos").Rows.Cast<DataGridViewRow>().Single(r => ((PrecoPlanoEmpresa)r.Tag).id_plano == plano.id);
            // The third cell holds the custom price as text with a comma decimal separator, so
            // 99.90m shows as "99,90".
            Assert.Equal("99,90", linha.Cells[2].Value);
            PlanoDao.RemoverPreco(criada.id, plano.id);
            // After removal the plan is still listed for the company, but with no custom value.
            Assert.Null(((List<PrecoPlanoEmpresa>)PlanoDao.PrecosDaEmpresa(criada.id).data).Single(p => p.id_plano == plano.id).n_valor_personalizado);

            ApiFixture.Entrar("novaera@marmore.local", "nova123");
            // Logging in as the new master user shows that the company got the licence's end date.
            Assert.Equal(licenca.d_fim_vigencia, frmPrincipal.Global.usuarioLogado.empresa.licenca.d_fim_vigencia);
        }

        [Fact]
        public void Plano_novo_e_editado_pelo_detalhe()
        {
            EntrarComoAdministracao();
            var novo = new frmCadastraPlanoDetalhe(null);
            Campo<TextBox>(novo, "txtCodigo").Text = "SEM-T";
            Campo<TextBox>(novo, "txtDescricao").Text = "Semestral teste";
            Campo<ComboBox>(novo, "cmbPeriodicidade").SelectedValue = Dominio.Licenca.Periodicidade.Semestral;
            // The text uses a dot for thousands and a comma for decimals, and it must be read back
            // as 1200.50m.
            Campo<TextBox>(novo, "txtValor").Text = "1.200,50";
            Chamar(novo, "btnSalvar_Click", null, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, novo.DialogResult);
            var salvo = ((List<Plano>)PlanoDao.Lista().data).Single(p => p.id == novo.PlanoSalvo.id);
            Assert.Equal(1200.50m, salvo.n_valor);
            Assert.Equal("Semestral", frmCadastraPlanoDetalhe.DescricaoPeriodicidade(salvo.s_periodicidade));

            var edita = new frmCadastraPlanoDetalhe(salvo);
            // Editing an existing plan: saving with Ativo unchecked must store b_ativo as false.
            Campo<CheckBox>(edita, "chkAtivo").Checked = false;
            Chamar(edita, "btnSalvar_Click", null, EventArgs.Empty);
            Assert.False(((List<Plano>)PlanoDao.Lista().data).Single(p => p.id == salvo.id).b_ativo);
        }

        [Fact]
        public void Planos_fechado_deixa_a_barra_de_janelas()
        {
            EntrarComoAdministracao();
            var principal = new frmPrincipal();
            Chamar(principal, "planosToolStripMenuItem_Click", principal, EventArgs.Empty);
            // Cast is lazy, so each assertion below enumerates the toolbar's current Items again.
            var janelas = Campo<ToolStrip>(principal, "toolStripWindows").Items.Cast<ToolStripItem>();
            Assert.Contains(janelas, b => b.Text == "Planos");

            // The parent is never shown here, so Close would dispose the child without raising FormClosed.
            Chamar(principal.MdiChildren.Single(), "OnFormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
            Assert.DoesNotContain(janelas, b => b.Text == "Planos");
            principal.Dispose();
        }

        [Fact]
        public void Pix_de_renovacao_fica_pendente_e_so_a_chamada_do_teste_o_paga()
        {
            EntrarComoMarmoraria();
            // Taken before the Pix is created, so the renewed licence's start can be checked
            // against it.
            var fimAtual = frmPrincipal.Global.usuarioLogado.empresa.licenca.d_fim_vigencia;
            var plano = ((List<PlanoRenovacao>)RenovacaoDao.Planos().data).First();

            var pix = (PixRenovacao)RenovacaoDao.GerarPix(plano.id).data;
            Assert.Equal("pendente", pix.s_status);
            Assert.Equal(plano.n_valor, pix.n_valor);
            Assert.StartsWith(api.BaseUrl, pix.s_qr_code_url);
            Assert.Equal("pendente", ((PixRenovacao)RenovacaoDao.ConsultarPix(pix.id).data).s_status);

            api.Server.MarcarPixComoPago(pix.id);
            var pago = (PixRenovacao)RenovacaoDao.ConsultarPix(pix.id).data;
            Assert.Equal("pago", pago.s_status);
            // Renewal starts the day after the current end: an end on the 10th gives a start on
            // the 11th.
            Assert.Equal(fimAtual.AddDays(1), pago.licenca.d_inicio_vigencia);
        }
    }
}
