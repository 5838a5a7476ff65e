/*
 * Edits the logged user's own company. Load fills the state combo and two option combos, then
 * carregar reads the company and its settings from EmpresaDao into the controls. salvar validates
 * the name and installation values and writes the controls back into the same Empresa. It then
 * sends three API calls in turn, stopping at the first failure, and publishes the result in
 * frmPrincipal.Global. The logo is uploaded separately and shown from the address built by
 * Utils.UrlArquivosS3 plus the stored path.
 */
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmore.daos;
using Marmore.helpers;
using model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraEmpresa : Form
    {
        /// <summary>
        /// Used both to format and to parse the installation values, so 1234.5 is shown as
        /// "1.234,50" and that text parses back to the same number.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        /// <summary>
        /// Company loaded by carregar; salvar changes it and then replaces it with the API's copy.
        /// </summary>
        private Empresa empresa;

        public frmCadastraEmpresa()
        {
            InitializeComponent();
        }

        private void frmCadastraEmpresa_Load(object sender, EventArgs e)
        {
            // The 27 state codes; carregar picks one by Text, defaulting to SP.
            cmbEstado.DataSource = new List<string> { "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA", "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO" };
            carregaCombo(cmbTipoCobrancaInstalacao, new Dictionary<string, string>
            {
                { Dominio.Empresa.TipoCobrancaInstalacao.MetroQuadrado, "Metro quadrado" },
                { Dominio.Empresa.TipoCobrancaInstalacao.MetroLinear, "Metro linear" }
            });
            carregaCombo(cmbUnidadeCalculadora, new Dictionary<string, string>
            {
                { Dominio.Empresa.UnidadeCalculadoraPecas.Centimetro, "Centímetro" },
                { Dominio.Empresa.UnidadeCalculadoraPecas.Milimetro, "Milímetro" },
                { Dominio.Empresa.UnidadeCalculadoraPecas.Metro, "Metro" }
            });
            carregar();
        }

        private void carregaCombo(ComboBox combo, Dictionary<string, string> opcoes)
        {
            // A BindingSource over the dictionary exposes its key/value entries, so the combo
            // shows Value while SelectedValue returns Key, the domain code stored on the company.
            combo.DataSource = new BindingSource(opcoes, null);
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
        }

        private void carregar()
        {
            empresa = EmpresaDao.ObtemEmpresa(frmPrincipal.Global.usuarioLogado.id_empresa);
            // A company without settings gets a default object tied to its id, so the reads below
            // never hit null; salvar creates the same one when it saves.
            var cfg = empresa.configuracoes ?? new EmpresaConfiguracao { id_empresa = empresa.id };

            txtNome.Text = empresa.s_nome;
            rbCPF.Checked = empresa.s_tipo_pf_pj == Dominio.Cliente.TipoPF_PJ.PessoaFisica;
            rbCNPJ.Checked = !rbCPF.Checked;
            // The mask is set before the text, so the stored document is laid into the matching
            // CPF or CNPJ pattern.
            SetarMascaraCPFCNPJ();
            txtCnpjCpf.Text = empresa.s_cpf_cnpj;
            txtTelefone.Text = empresa.s_telefone;
            txtEmail.Text = empresa.s_email_usuario_principal;
            txtCEP.Text = empresa.s_cep;
            txtEndereco.Text = empresa.s_logradouro;
            txtNumero.Text = empresa.n_numero > 0 ? empresa.n_numero.ToString() : "";
            txtComplemento.Text = empresa.s_complemento;
            txtBairro.Text = empresa.s_bairro;
            txtCidade.Text = empresa.s_cidade;
            cmbEstado.Text = string.IsNullOrEmpty(empresa.s_estado) ? "SP" : empresa.s_estado;

            // A null charging type falls back to square metre.
            cmbTipoCobrancaInstalacao.SelectedValue = empresa.s_tipo_cobranca_instalacao ?? Dominio.Empresa.TipoCobrancaInstalacao.MetroQuadrado;
            txtValorM2Instalacao.Text = empresa.n_valor_m2_instalacao.ToString("N2", ptBR);
            txtValorMinimoInstalacao.Text = empresa.n_valor_minimo_instalacao.ToString("N2", ptBR);
            // Clamped because setting Value above Maximum throws. For example, with a maximum of
            // 100, a stored 150 is shown as 100 and is saved back as 100.
            nudDiasValidadePO.Value = Math.Min(cfg.n_dias_validade_po, (long)nudDiasValidadePO.Maximum);
            cmbUnidadeCalculadora.SelectedValue = cfg.s_unidade_calculadora ?? Dominio.Empresa.UnidadeCalculadoraPecas.Centimetro;
            nudDiasEntregaAtraso.Value = Math.Min(empresa.n_dias_entrega_atraso, (long)nudDiasEntregaAtraso.Maximum);
            txtPathPadrao.Text = empresa.s_path_padrao_salvar_orcamento;

            txtContratoPrestacao.Text = empresa.s_contrato_prestacao;
            txtModeloContratoPO.Text = empresa.s_modelo_contrato_po;
            txtModeloContratoPV.Text = empresa.s_modelo_contrato_pv;

            mostrarLogo();
        }

        private void mostrarLogo()
        {
            // An empty path shows no image; otherwise the storage base address is prefixed to the
            // stored path.
            pbLogo.ImageLocation = string.IsNullOrEmpty(empresa.s_path_logo) ? null : Utils.UrlArquivosS3() + empresa.s_path_logo;
        }

        private void SetarMascaraCPFCNPJ()
        {
            // CPF takes 11 digits and CNPJ 14.
            txtCnpjCpf.Mask = rbCPF.Checked ? "000.000.000-00" : "00.000.000/0000-00";
        }

        private void rbCPF_CheckedChanged(object sender, EventArgs e)
        {
            SetarMascaraCPFCNPJ();
        }

        /// <summary>Saves the company; returns the message to show when it could not.</summary>
        private string salvar()
        {
            if (string.IsNullOrWhiteSpace(txtNome.Text))
                return "Informe o nome da empresa.";
            // Both values must parse as pt-BR numbers before anything is changed on empresa.
            if (!decimal.TryParse(txtValorM2Instalacao.Text, NumberStyles.Number, ptBR, out decimal valorM2) ||
                !decimal.TryParse(txtValorMinimoInstalacao.Text, NumberStyles.Number, ptBR, out decimal valorMinimo))
                return "Informe valores de instalação válidos.";

            empresa.s_nome = txtNome.Text.Trim();
            empresa.s_tipo_pf_pj = rbCPF.Checked ? Dominio.Cliente.TipoPF_PJ.PessoaFisica : Dominio.Cliente.TipoPF_PJ.PessoaJuridica;
            // An incompletely filled mask stores an empty string instead of a partial document.
            empresa.s_cpf_cnpj = txtCnpjCpf.MaskCompleted ? txtCnpjCpf.Text : "";
            empresa.s_telefone = txtTelefone.Text.Trim();
            empresa.s_email_usuario_principal = txtEmail.Text.Trim();
            empresa.s_cep = txtCEP.MaskCompleted ? txtCEP.Text : "";
            empresa.s_logradouro = txtEndereco.Text.Trim();
            // A blank or non-numeric number becomes 0.
            int.TryParse(txtNumero.Text, out int numero);
            empresa.n_numero = numero;
            empresa.s_complemento = txtComplemento.Text.Trim();
            empresa.s_bairro = txtBairro.Text.Trim();
            empresa.s_cidade = txtCidade.Text.Trim();
            empresa.s_estado = cmbEstado.Text;
            empresa.s_tipo_cobranca_instalacao = cmbTipoCobrancaInstalacao.SelectedValue as string;
            empresa.n_valor_m2_instalacao = valorM2;
            empresa.n_valor_minimo_instalacao = valorMinimo;
            empresa.n_dias_entrega_atraso = (long)nudDiasEntregaAtraso.Value;
            // Settings are created when missing, so the two fields below can be set.
            empresa.configuracoes = empresa.configuracoes ?? new EmpresaConfiguracao { id_empresa = empresa.id };
            empresa.configuracoes.n_dias_validade_po = (long)nudDiasValidadePO.Value;
            empresa.configuracoes.s_unidade_calculadora = cmbUnidadeCalculadora.SelectedValue as string;
            // the main user's login is kept: it is changed in Usuários
            empresa.usuarioMaster = null;

            // Each later call runs only when the previous one succeeded, and resposta ends as the
            // last response received. The path and the contract texts each go in a separate
            // Empresa that carries only the id and those fields.
            ApiResponse resposta = EmpresaDao.SalvaEmpresa(empresa);
            if (resposta.Success)
                resposta = EmpresaDao.UpdatePathPadrao(new Empresa { id = empresa.id, s_path_padrao_salvar_orcamento = txtPathPadrao.Text.Trim() });
            if (resposta.Success)
                resposta = EmpresaDao.AtualizarTermos(new Empresa
                {
                    id = empresa.id,
                    s_contrato_prestacao = txtContratoPrestacao.Text,
                    s_modelo_contrato_po = txtModeloContratoPO.Text,
                    s_modelo_contrato_pv = txtModeloContratoPV.Text
                });
            if (!resposta.Success)
                return resposta.ErrorList.FirstOrDefault();

            // empresa becomes the data of the last call, AtualizarTermos, which is then shared
            // through the logged user and Global.
            empresa = (Empresa)resposta.data;
            frmPrincipal.Global.usuarioLogado.empresa = empresa;
            frmPrincipal.Global.empresa = empresa;
            return null;
        }

        /// <summary>Sends the logo file; returns the message to show when it could not.</summary>
        private string enviarLogo(string arquivo)
        {
            ApiResponse resposta = EmpresaDao.EnviarLogo(empresa.id, arquivo);
            if (!resposta.Success)
                return resposta.ErrorList.FirstOrDefault();

            // Only the logo path is taken from the response; the rest of empresa keeps its current
            // values.
            empresa.s_path_logo = ((Empresa)resposta.data).s_path_logo;
            frmPrincipal.Global.usuarioLogado.empresa.s_path_logo = empresa.s_path_logo;
            mostrarLogo();
            return null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string erro = salvar();
            if (erro != null)
            {
                Utils.showWarning(erro);
                return;
            }
            Utils.showInformation("Dados da empresa salvos.");
            // A modal instance closes after saving, while an MDI child stays open.
            if (this.Modal) this.Close();
        }

        private void btnEnviarLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Title = "Escolha o logotipo da empresa";
                dialogo.Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                if (dialogo.ShowDialog() != DialogResult.OK) return;
                string erro = enviarLogo(dialogo.FileName);
                if (erro != null) Utils.showError(erro);
            }
        }

        private void btnEscolherPasta_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialogo = new FolderBrowserDialog())
            {
                dialogo.Description = "Pasta padrão para salvar os PDFs";
                dialogo.SelectedPath = txtPathPadrao.Text;
                if (dialogo.ShowDialog() == DialogResult.OK)
                    txtPathPadrao.Text = dialogo.SelectedPath;
            }
        }

        private void txtCEP_Leave(object sender, EventArgs e)
        {
            // Only a fully typed CEP is looked up; an unknown CEP leaves the fields as they are,
            // without a warning.
            if (!txtCEP.MaskCompleted) return;
            CepResponse res = CepDao.GetCep(txtCEP.Text);
            if (res != null && res.resultado == "1")
            {
                cmbEstado.Text = res.uf;
                // A null tipo_logradouro joins as empty text, and Trim removes the leftover
                // leading space.
                txtEndereco.Text = (res.tipo_logradouro + " " + res.logradouro).Trim();
                txtBairro.Text = res.bairro;
                txtCidade.Text = res.cidade;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCadastraEmpresa_FormClosed(object sender, FormClosedEventArgs e)
        {
            // As an MDI child, the form passes its Tag to the parent's mdiChidlClosed.
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }
    }
}
