/*
 * Collects a suggestion and sends it through SugestaoDao with the logged-in user's id. enviar
 * returns null on success or the message to show. btnEnviar_Click shows that message and stays
 * open, or thanks the user and closes with OK.
 */
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmSugestoes : Form
    {
        public frmSugestoes()
        {
            InitializeComponent();
        }

        /// <summary>Sends the suggestion; returns the message to show when it could not.</summary>
        private string enviar()
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
                return "Escreva a sua sugestão.";

            var resposta = SugestaoDao.NovaSugestao(new Sugestao
            {
                id_usuario = frmPrincipal.Global.usuarioLogado.id,
                s_assunto = txtAssunto.Text.Trim(),
                s_descricao = txtDescricao.Text.Trim()
            });
            // A failed response with an empty error list also yields null, which btnEnviar_Click
            // treats as success.
            return resposta.Success ? null : resposta.ErrorList.FirstOrDefault();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            string erro = enviar();
            if (erro != null)
            {
                Utils.showWarning(erro);
                return;
            }
            Utils.showInformation("Obrigado! Sua sugestão foi enviada.");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
