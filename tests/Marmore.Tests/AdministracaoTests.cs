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
    [Collection("api")]
    public class AdministracaoTests
    {
        private readonly ApiFixture api;

        public AdministracaoTests(ApiFixture api) { this.api = api; }

        [Fact]
        public void Plano_novo_e_editado_pelo_detalhe()
        {
            EntrarComoAdministracao();
            var novo = new frmCadastraPlanoDetalhe(null);
            Campo<TextBox>(novo, "txtCodigo").Text = "SEM-T";
            Campo<TextBox>(novo, "txtDescricao").Text = "Semestral teste";
            Campo<ComboBox>(novo, "cmbPeriodicidade").SelectedValue = Dominio.Licenca.Periodicidade.Semestral;
            Campo<TextBox>(novo, "txtValor").Text = "1.200,50";
            Chamar(novo, "btnSalvar_Click", null, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, novo.DialogResult);
            var salvo = ((List<Plano>)PlanoDao.Lista().data).Single(p => p.id == novo.PlanoSalvo.id);
            Assert.Equal(1200.50m, salvo.n_valor);
            Assert.Equal("Semestral", frmCadastraPlanoDetalhe.DescricaoPeriodicidade(salvo.s_periodicidade));

            var edita = new frmCadastraPlanoDetalhe(salvo);
            Campo<CheckBox>(edita, "chkAtivo").Checked = false;
            Chamar(edita, "btnSalvar_Click", null, EventArgs.Empty);
            Assert.False(((List<Plano>)PlanoDao.Lista().data).Single(p => p.id == salvo.id).b_ativo);
        }

        [Fact]
        public void Pix_de_renovacao_fica_pendente_e_so_a_chamada_do_teste_o_paga()
        {
            EntrarComoMarmoraria();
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
            Assert.Equal(fimAtual.AddDays(1), pago.licenca.d_inicio_vigencia);
        }
    }
}
