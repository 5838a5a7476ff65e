/*
 * Manages the users of the logged-in user's company, with a list filtered by text and a details
 * tab for insert and edit. `atualizar` fetches the company's users and `montaListView` redraws
 * them, optionally selecting one id. Typing in the filter only redraws from the cached list. A
 * null `usuarioOriginal` means insert; otherwise it is the listed object being edited. `salvar`
 * and `remover` return a message or null, and the click handlers decide how to show it.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraUsuario : Form
    {
        private List<Usuario> listaUsuarios = new List<Usuario>();
        private Usuario usuarioOriginal;

        public frmCadastraUsuario()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        private void frmCadastraUsuario_Load(object sender, EventArgs e)
        {
            cmbCargo.DisplayMember = "s_tipo_descricao";
            cmbCargo.ValueMember = "s_tipo";
            // Each cargo item binds its description as the text and `s_tipo` as the value written
            // to the user in `salvar`.
            cmbCargo.DataSource = UsuarioDao.ListaCargos();
            atualizar();
            setViewMode();
        }

        private void atualizar(long? selecionarId = null)
        {
            // The query object only carries the company id of the logged-in user.
            listaUsuarios = UsuarioDao.ListaUsuarios(new Usuario { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa });
            montaListView(selecionarId);
        }

        private void montaListView(long? selecionarId = null)
        {
            // Matching ignores case and looks at both name and login, treating null as empty. For
            // example, "ana" matches "Mariana", and an empty filter shows everyone.
            string filtro = txtFiltroNome.Text.Trim().ToUpper();
            lvDados.BeginUpdate();
            lvDados.Items.Clear();
            foreach (Usuario usuario in listaUsuarios.Where(w => filtro.Length == 0 || (w.s_nome ?? "").ToUpper().Contains(filtro) || (w.s_usuario ?? "").ToUpper().Contains(filtro)))
            {
                ListViewItem item = new ListViewItem(usuario.s_nome);
                item.SubItems.Add(usuario.s_usuario);
                item.SubItems.Add(usuario.s_tipo_descricao);
                item.Tag = usuario;
                lvDados.Items.Add(item);
                // A null `selecionarId` never equals an id, so nothing gets selected in that case.
                if (usuario.id == selecionarId) item.Selected = true;
            }
            lvDados.EndUpdate();
            Utils.zebrarListView(lvDados);
            // The buttons follow the selection, so after a redraw without a matching id, edit and
            // remove are disabled.
            controlaEstadoBotoes();
        }

        private void controlaEstadoBotoes()
        {
            btnEditar.Enabled = btnRemover.Enabled = lvDados.SelectedItems.Count > 0;
        }

        private Usuario usuarioSelecionado()
        {
            return lvDados.SelectedItems.Count > 0 ? (Usuario)lvDados.SelectedItems[0].Tag : null;
        }

        private void setViewMode()
        {
            pnlStatus.BackColor = Color.SteelBlue;
            lblStatus.Text = "Visualizando";
        }

        private void abrirDetalhes(Usuario usuario)
        {
            usuarioOriginal = usuario;
            txtNome.Text = usuario?.s_nome ?? "";
            txtLogin.Text = usuario?.s_usuario ?? "";
            txtSenha.Text = "";
            // Only the label changes between modes; `salvar` sends the password box as typed, even
            // when it is empty.
            lblSenha.Text = usuario == null ? "Senha" : "Senha (em branco mantém a atual)";
            // A null type becomes "", which selects no cargo unless one has that value.
            if (usuario != null) cmbCargo.SelectedValue = usuario.s_tipo ?? "";
            else if (cmbCargo.Items.Count > 0) cmbCargo.SelectedIndex = 0;
            pnlStatus.BackColor = usuario == null ? Color.SeaGreen : Color.DarkOrange;
            lblStatus.Text = usuario == null ? "Inserindo" : "Editando";
            tbctrlDados.SelectedTab = tbpgDetalhes;
            txtNome.Focus();
        }

        /// <summary>Saves the user being edited; returns the message to show when it could not.</summary>
        private string salvar()
        {
            if (string.IsNullOrWhiteSpace(txtLogin.Text))
                return "Informe o login (e-mail) do usuário.";
            // A password is required only when inserting, because `usuarioOriginal` is null only
            // then.
            if (usuarioOriginal == null && string.IsNullOrEmpty(txtSenha.Text))
                return "Informe a senha do usuário.";

            // A new user belongs to the logged-in user's company and starts active.
            Usuario usuario = usuarioOriginal ?? new Usuario { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, b_ativo = true };
            usuario.s_nome = txtNome.Text.Trim();
            usuario.s_usuario = txtLogin.Text.Trim();
            usuario.s_senha = txtSenha.Text;
            usuario.s_tipo = cmbCargo.SelectedValue as string;

            // The fields above are written into the listed object before this call, so after a
            // failure that object keeps the typed values until the next reload.
            ApiResponse resposta = usuarioOriginal == null ? UsuarioDao.NovoUsuario(usuario) : UsuarioDao.SalvaUsuario(usuario);
            if (!resposta.Success)
                return resposta.ErrorList.FirstOrDefault();

            tbctrlDados.SelectedTab = tbpgListaConsulta;
            setViewMode();
            // The list is reloaded with the saved user selected, using the id from the returned
            // `Usuario` in `resposta.data`.
            atualizar(((Usuario)resposta.data).id);
            return null;
        }

        /// <summary>Removes the selected user; returns the message to show when it could not.</summary>
        private string remover(Usuario usuario)
        {
            ApiResponse resposta = UsuarioDao.RemoveUsuario(usuario.id);
            if (!resposta.Success)
                return resposta.ErrorList.FirstOrDefault();
            // After removal nothing is reselected, so edit and remove end up disabled.
            atualizar();
            return null;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            abrirDetalhes(null);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            Usuario usuario = usuarioSelecionado();
            if (usuario != null) abrirDetalhes(usuario);
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            btnEditar_Click(sender, e);
        }

        private void lvDados_SelectedIndexChanged(object sender, EventArgs e)
        {
            controlaEstadoBotoes();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            Usuario usuario = usuarioSelecionado();
            // Stops when nothing is selected or the user declines the confirmation.
            if (usuario == null || !Utils.showQuestion("Confirma a remoção do usuário " + usuario.s_nome + "?")) return;
            string erro = remover(usuario);
            if (erro != null) Utils.showError(erro);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string erro = salvar();
            if (erro != null) Utils.showWarning(erro);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Utils.showQuestion("Cancelar as alterações no registro?"))
            {
                tbctrlDados.SelectedTab = tbpgListaConsulta;
                // Cancel does not reload the list, so values left in memory by a failed save
                // remain until the next refresh.
                setViewMode();
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Refreshing keeps the current selection by passing its id.
            atualizar(usuarioSelecionado()?.id);
        }

        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            montaListView();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCadastraUsuario_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }
    }
}
