/*
 * Lets the logged-in user edit their own name, login e-mail and password. Load and save both read
 * the record by the id held in `frmPrincipal.Global.usuarioLogado`. Save overwrites the three
 * fields on that fresh copy and sends it through `UsuarioDao.SalvaUsuario`. Only after a
 * successful save are the name and login copied into the global logged-in user, so other screens
 * see the new values.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraMeusDados : Form
    {
        public frmCadastraMeusDados()
        {
            InitializeComponent();
        }

        private void frmCadastraMeusDados_Load(object sender, EventArgs e)
        {
            Usuario usuario = UsuarioDao.GetById(frmPrincipal.Global.usuarioLogado.id);
            txtNome.Text = usuario.s_nome;
            txtEmail.Text = usuario.s_usuario;
            // The password box always starts empty, and the stored password is never displayed.
            txtSenha.Text = "";
        }

        /// <summary>Saves the logged-in user's own data; returns the message to show when it could not.</summary>
        private string salvar()
        {
            if (string.IsNullOrWhiteSpace(txtEmail.Text))
                return "Informe o seu e-mail (login).";

            // The record is reloaded so that fields not on this form go back with their stored
            // values.
            Usuario usuario = UsuarioDao.GetById(frmPrincipal.Global.usuarioLogado.id);
            usuario.s_nome = txtNome.Text.Trim();
            usuario.s_usuario = txtEmail.Text.Trim();
            // The password goes as typed, including an empty string when the box was left blank.
            usuario.s_senha = txtSenha.Text;
            ApiResponse resposta = UsuarioDao.SalvaUsuario(usuario);
            if (!resposta.Success)
                return resposta.ErrorList.FirstOrDefault();

            frmPrincipal.Global.usuarioLogado.s_nome = usuario.s_nome;
            frmPrincipal.Global.usuarioLogado.s_usuario = usuario.s_usuario;
            // The password box is cleared after a successful save, so a second save does not
            // resend the typed password.
            txtSenha.Text = "";
            return null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string erro = salvar();
            if (erro != null)
                Utils.showWarning(erro);
            else
                Utils.showInformation("Seus dados foram salvos.");
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCadastraMeusDados_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When hosted as an MDI child, the parent is told which child closed through the `Tag`
            // string. A standalone form skips this.
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }
    }
}
