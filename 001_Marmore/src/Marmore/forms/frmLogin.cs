/*
 * Login dialog that checks the credentials against the API and, on success, fills the
 * application-wide state in frmPrincipal.Global that later screens read. The token is stored on
 * ApiClient before the finishes list is requested, so that request runs after the session exists.
 * Closing the dialog without a successful login ends the application.
 */
using Marmore.daos;
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            lblMensagem.Text = "";
            // The user name must have non-blank text and is trimmed before sending. The password
            // is only checked for emptiness and is sent untrimmed, so spaces count as characters.
            if (string.IsNullOrWhiteSpace(txtUsuario.Text) || string.IsNullOrEmpty(txtSenha.Text))
            {
                lblMensagem.Text = "Informe o usuário e a senha";
                return;
            }

            Cursor = Cursors.WaitCursor;
            ApiResponse resposta = UsuarioDao.Login(new Usuario { s_usuario = txtUsuario.Text.Trim(), s_senha = txtSenha.Text });
            Cursor = Cursors.Default;
            if (!resposta.Success)
            {
                lblMensagem.Text = resposta.ErrorList.FirstOrDefault();
                txtSenha.Focus();
                return;
            }

            Usuario usuario = (Usuario)resposta.data;
            ApiClient.Token = usuario.s_token_acesso;
            // An expired licence only reaches the renewal screen: the API refuses the products until it is renewed.
            bool licencaVencida = usuario.empresa?.licenca?.b_vencida ?? true;
            frmPrincipal.Global.cahe = new frmPrincipal.Cache
            {
                Acabamentos = licencaVencida ? new List<Produto>() : ProdutoDao.ListaProdutos(new ProdutoFiltro { id_empresa = usuario.id_empresa, s_tipo = "C", b_ativo = true })
            };
            // IsAuthenticated is set last, after the cache, user and company are in place.
            frmPrincipal.Global.usuarioLogado = usuario;
            frmPrincipal.Global.empresa = usuario.empresa;
            frmPrincipal.Global.IsAuthenticated = true;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs for Sair, the window's close box and the successful login alike.
            // Only an unauthenticated close exits the application.
            if (!frmPrincipal.Global.IsAuthenticated)
            {
                Application.Exit();
            }
        }
    }
}
