/*
 * Dialog that creates or edits a `Plano`. Two static dictionaries map domain codes to display
 * labels. They feed both combos and the public static description helpers. The constructor copies
 * the plan into the controls; when given null, it uses a new `Plano` with `Mensal` periodicity and
 * `MensalidadeFixa` charging. Save validates the input, writes the controls back into the same
 * `Plano` instance and calls `PlanoDao.Salvar`. On success it exposes the returned plan in
 * `PlanoSalvo` and closes with OK.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraPlanoDetalhe : Form
    {
        /// <summary>
        /// Keys are the codes stored on the plan, and values are the labels shown. A duplicate key
        /// would throw while the static initializer runs.
        /// </summary>
        private static readonly Dictionary<string, string> periodicidades = new Dictionary<string, string>
        {
            { Dominio.Licenca.Periodicidade.Mensal, "Mensal" },
            { Dominio.Licenca.Periodicidade.Bimestral, "Bimestral" },
            { Dominio.Licenca.Periodicidade.Trimestral, "Trimestral" },
            { Dominio.Licenca.Periodicidade.Semestral, "Semestral" },
            { Dominio.Licenca.Periodicidade.Anual, "Anual" }
        };

        private static readonly Dictionary<string, string> cobrancas = new Dictionary<string, string>
        {
            { Dominio.Licenca.TipoCobranca.ParticipacaoPorcentagem, "Porcentagem" },
            { Dominio.Licenca.TipoCobranca.MensalidadeFixa, "Valor fixo" }
        };

        private readonly Plano plano;

        /// <summary>
        /// Filled only after a successful save, so it stays null when the dialog is cancelled.
        /// </summary>
        public Plano PlanoSalvo { get; private set; }

        public frmCadastraPlanoDetalhe(Plano plano)
        {
            InitializeComponent();
            // When the caller passes a plan, that same object is modified in `btnSalvar_Click`,
            // even if the save that follows fails.
            this.plano = plano ?? new Plano { s_periodicidade = Dominio.Licenca.Periodicidade.Mensal, s_tipo_cobranca = Dominio.Licenca.TipoCobranca.MensalidadeFixa };
            // `ToList` turns each dictionary entry into a `KeyValuePair`, so "Value" binds the
            // label and "Key" binds the code.
            cmbPeriodicidade.DataSource = periodicidades.ToList();
            cmbPeriodicidade.DisplayMember = "Value";
            cmbPeriodicidade.ValueMember = "Key";
            cmbCobranca.DataSource = cobrancas.ToList();
            cmbCobranca.DisplayMember = "Value";
            cmbCobranca.ValueMember = "Key";

            txtCodigo.Text = this.plano.s_codigo;
            txtDescricao.Text = this.plano.s_descricao;
            cmbPeriodicidade.SelectedValue = this.plano.s_periodicidade ?? Dominio.Licenca.Periodicidade.Mensal;
            cmbCobranca.SelectedValue = this.plano.s_tipo_cobranca ?? Dominio.Licenca.TipoCobranca.MensalidadeFixa;
            // The value is formatted without the currency symbol so it can be parsed back with the
            // pt-BR culture on save.
            txtValor.Text = Utils.formataValorRealSemSimbolo(this.plano.n_valor);
            chkTrial.Checked = this.plano.b_trial;
            chkRenovacaoAutomatica.Checked = this.plano.b_renovacao_automatica;
            chkAtivo.Checked = this.plano.b_ativo;
        }

        public static string DescricaoPeriodicidade(string s_periodicidade)
        {
            // Unknown codes fall back to the raw code, and null returns null. For example, "X"
            // returns "X", while the `Mensal` code returns "Mensal".
            return s_periodicidade != null && periodicidades.TryGetValue(s_periodicidade, out string descricao) ? descricao : s_periodicidade;
        }

        public static string DescricaoCobranca(string s_tipo_cobranca)
        {
            // Same fallback as `DescricaoPeriodicidade`: unknown codes come back unchanged and
            // null stays null.
            return s_tipo_cobranca != null && cobrancas.TryGetValue(s_tipo_cobranca, out string descricao) ? descricao : s_tipo_cobranca;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                Utils.showWarning("Informe a descrição do plano.");
                return;
            }
            // In pt-BR the comma is the decimal separator and the dot groups thousands, so
            // "1.234,56" parses as 1234.56. Zero is accepted and negatives are rejected.
            if (!decimal.TryParse(txtValor.Text, NumberStyles.Number, new CultureInfo("pt-BR"), out decimal valor) || valor < 0)
            {
                Utils.showWarning("Informe um valor válido.");
                return;
            }

            plano.s_codigo = txtCodigo.Text.Trim();
            plano.s_descricao = txtDescricao.Text.Trim();
            plano.s_periodicidade = (string)cmbPeriodicidade.SelectedValue;
            plano.s_tipo_cobranca = (string)cmbCobranca.SelectedValue;
            plano.n_valor = valor;
            plano.b_trial = chkTrial.Checked;
            plano.b_renovacao_automatica = chkRenovacaoAutomatica.Checked;
            plano.b_ativo = chkAtivo.Checked;

            ApiResponse retorno = PlanoDao.Salvar(plano);
            if (!retorno.Success)
            {
                // `ErrorList` may be null here, and a generic message is shown in that case.
                Utils.showError(retorno.ErrorList?.FirstOrDefault() ?? "Não foi possível salvar o plano.");
                return;
            }

            // The plan exposed to the caller is the object the DAO returned, not `this.plano`.
            PlanoSalvo = (Plano)retorno.data;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
