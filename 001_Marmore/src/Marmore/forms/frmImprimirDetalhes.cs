/*
 * Dialog where the user picks what the generated order document includes and where it goes. The
 * constructor sets every check box from the logged-in user's saved printing options. If there is
 * no user or nothing is saved, it uses a built-in default. OK copies every box into a new
 * OpcoesGeracaoContrato in the public field opcoes and closes with DialogResult.OK. The caller
 * should read opcoes only after an OK result, because Cancel and Escape close without assigning
 * it.
 */
using model.Customizado;
using System;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmImprimirDetalhes : Form
    {
        /// <summary>
        /// Stays null until OK is clicked. It then holds a new object, never the one loaded from
        /// the user.
        /// </summary>
        public OpcoesGeracaoContrato opcoes;

        public frmImprimirDetalhes()
        {
            InitializeComponent();

            //Última escolha lembrada (ou o padrão)
            var o = frmPrincipal.Global.usuarioLogado?.opcoesImpressao ?? new OpcoesGeracaoContrato
            {
                b_imprimir_pecas = true,
                b_imprimir_forma_de_pagamento = true,
                b_imprimir_precos = true,
                b_imprimir_subtotais = true,
                b_imprimir_acabamentos = true,
                b_imprimir_mt2_ml = true,
                b_enviar_impressora = true
            };
            // With the default object, the flags it leaves unset stay false: installation value,
            // simplified print, both page breaks, PDF location, WhatsApp and remember-choice.
            // Those boxes therefore start unchecked.
            chkImprimirPecas.Checked = o.b_imprimir_pecas;
            chkImprimirFormaPagamento.Checked = o.b_imprimir_forma_de_pagamento;
            chkImprimirPrecos.Checked = o.b_imprimir_precos;
            chkImprimirSubtotais.Checked = o.b_imprimir_subtotais;
            chkImprimirValorInstalacao.Checked = o.b_imprimir_valor_instalacao;
            chkImprimirAcabamentos.Checked = o.b_imprimir_acabamentos;
            chkImprimirMt2Ml.Checked = o.b_imprimir_mt2_ml;
            chkImpressaoSimplificada.Checked = o.b_impressao_simplificada;
            chkQuebrarPaginaFormaPagamento.Checked = o.b_quebrar_pagina_forma_de_pagamento;
            chkQuebrarPaginaTermos.Checked = o.b_quebrar_pagina_termos;
            chkSolicitarLocalPdf.Checked = o.b_solicitar_local_pdf;
            chkEnviarWhatsapp.Checked = o.b_enviar_whatsapp;
            chkEnviarImpressora.Checked = o.b_enviar_impressora;
            chkLembrarEscolha.Checked = o.b_lembrar_escolha;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The user's saved opcoesImpressao is not touched here, so acting on b_lembrar_escolha
            // is left to whoever reads opcoes.
            opcoes = new OpcoesGeracaoContrato
            {
                b_imprimir_pecas = chkImprimirPecas.Checked,
                b_imprimir_forma_de_pagamento = chkImprimirFormaPagamento.Checked,
                b_imprimir_precos = chkImprimirPrecos.Checked,
                b_imprimir_subtotais = chkImprimirSubtotais.Checked,
                b_imprimir_valor_instalacao = chkImprimirValorInstalacao.Checked,
                b_imprimir_acabamentos = chkImprimirAcabamentos.Checked,
                b_imprimir_mt2_ml = chkImprimirMt2Ml.Checked,
                b_impressao_simplificada = chkImpressaoSimplificada.Checked,
                b_quebrar_pagina_forma_de_pagamento = chkQuebrarPaginaFormaPagamento.Checked,
                b_quebrar_pagina_termos = chkQuebrarPaginaTermos.Checked,
                b_solicitar_local_pdf = chkSolicitarLocalPdf.Checked,
                b_enviar_whatsapp = chkEnviarWhatsapp.Checked,
                b_enviar_impressora = chkEnviarImpressora.Checked,
                b_lembrar_escolha = chkLembrarEscolha.Checked
            };
            // DialogResult is set before Close so that ShowDialog returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmImprimirDetalhes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape goes through the cancel handler, so the result is Cancel exactly as with the
            // button.
            if (e.KeyChar == (char)Keys.Escape)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
