/*
 * Client maintenance screen that works in two modes. Opened with an id, it acts as a dialog that
 * goes straight to the detail tab, editing that client or a new one when the id is 0, and exposes
 * the saved client in clienteOriginal. Opened without an id, it starts on the list tab, which
 * atualizar fills from ClienteDao. editar copies a Cliente into the detail controls,
 * telaParaCliente builds a new Cliente from them, and salvar creates or updates it. The current
 * client's delivery addresses are listed and edited in a separate group, enabled only once the
 * client has an id.
 */
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraCliente : Form
    {
        /// <summary>
        /// Null until a client with an id is loaded in dialog mode or a save succeeds; being
        /// public, it can be read from outside the form.
        /// </summary>
        public Cliente clienteOriginal;

        /// <summary>
        /// Client shown in the detail tab. telaParaCliente copies its id, company and active flag
        /// into the object it builds, and salvar replaces it with the response's copy.
        /// </summary>
        private Cliente cliente;
        /// <summary>
        /// Address shown in the address fields, or null for a new one; salvarEndereco takes its id,
        /// using 0 when it is null, to choose between create and update.
        /// </summary>
        private Endereco enderecoEmEdicao;
        private readonly long idCliente;
        /// <summary>
        /// Set only by the id constructor; it switches Load and Cancel to dialog behaviour.
        /// </summary>
        private readonly bool dialogo;

        public frmCadastraCliente()
        {
            InitializeComponent();
        }

        /// <summary>Aberto pelo pedido: 0 = novo cliente, senão edita o cliente informado.</summary>
        public frmCadastraCliente(long id)
            : this()
        {
            idCliente = id;
            dialogo = true;
        }

        private void frmCadastraCliente_Load(object sender, EventArgs e)
        {
            if (dialogo)
            {
                // An id above 0 loads that client; 0 starts a blank one through novo.
                if (idCliente > 0) editar(ClienteDao.GetById(idCliente));
                else novo();
                // A new client (id 0) leaves clienteOriginal null until it is saved.
                clienteOriginal = cliente.id > 0 ? cliente : null;
            }
            else
            {
                tbctrlDados.SelectedTab = tbpgListaConsulta;
                atualizar();
            }
        }

        private void atualizar(long? selecionarId = null)
        {
            // Filters by company, active flag and the typed name; txtFiltroNome_TextChanged calls
            // this on every change to the text.
            var filtro = new ClienteFiltro { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, b_ativo = true, s_nome = txtFiltroNome.Text.Trim() };
            // Repainting is suspended while the list is cleared and refilled, and resumed by
            // EndUpdate below.
            lvDados.BeginUpdate();
            lvDados.Items.Clear();
            foreach (Cliente c in ClienteDao.ListaClientes(filtro))
            {
                ListViewItem item = new ListViewItem(c.id.ToString());
                item.SubItems.Add(c.s_nome);
                item.SubItems.Add(c.s_cpf_cnpj);
                item.SubItems.Add(c.s_celular);
                item.SubItems.Add(c.s_email);
                item.SubItems.Add(cidadeUf(c.s_cidade, c.s_estado));
                item.Tag = c;
                lvDados.Items.Add(item);
                // Reselects the given client, such as the one just edited when returning from the
                // detail tab; with a null selecionarId the comparison is false for every row.
                if (c.id == selecionarId) item.Selected = true;
            }
            lvDados.EndUpdate();
            // Without a match, the first row is selected so Editar and Remover stay enabled
            // whenever the list has rows.
            if (lvDados.SelectedItems.Count == 0 && lvDados.Items.Count > 0) lvDados.Items[0].Selected = true;
            Utils.zebrarListView(lvDados);
            controlaEstadoBotoes();
        }

        /// <summary>
        /// Example: "Campinas" and "SP" give "Campinas/SP"; a blank state gives just the city.
        /// </summary>
        private static string cidadeUf(string cidade, string uf) =>
            string.IsNullOrWhiteSpace(uf) ? cidade : cidade + "/" + uf;

        private void controlaEstadoBotoes()
        {
            btnEditar.Enabled = btnRemover.Enabled = lvDados.SelectedItems.Count > 0;
        }

        private Cliente clienteSelecionado() =>
            lvDados.SelectedItems.Count > 0 ? (Cliente)lvDados.SelectedItems[0].Tag : null;

        private void novo()
        {
            editar(new Cliente { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, b_ativo = true, s_tipo_pf_pj = Dominio.Cliente.TipoPF_PJ.PessoaFisica });
        }

        private void editar(Cliente c)
        {
            // cliente is set first, because carregaEnderecos below reads its id.
            cliente = c;
            rbPJ.Checked = c.s_tipo_pf_pj == Dominio.Cliente.TipoPF_PJ.PessoaJuridica;
            rbPF.Checked = !rbPJ.Checked;
            // The handler is called directly so the labels and PF/PJ fields match the type even
            // when the radio state did not change and no event fired.
            rbPF_CheckedChanged(rbPF, EventArgs.Empty);
            txtCpfCnpj.Text = c.s_cpf_cnpj;
            txtRg.Text = c.s_rg;
            txtInscricaoEstadual.Text = c.s_inscricao_estadual;
            txtInscricaoMunicipal.Text = c.s_inscricao_municipal;
            txtNome.Text = c.s_nome;
            txtEmail.Text = c.s_email;
            txtCelular.Text = c.s_celular;
            txtTelefone2.Text = c.s_telefone2;
            txtTelefone3.Text = c.s_telefone3;
            txtCEP.Text = c.s_cep;
            txtLogradouro.Text = c.s_logradouro;
            // A number of 0 is shown as an empty box rather than "0".
            txtNumero.Text = c.n_numero > 0 ? c.n_numero.ToString() : "";
            txtComplemento.Text = c.s_complemento;
            txtBairro.Text = c.s_bairro;
            txtCidade.Text = c.s_cidade;
            cmbEstado.Text = c.s_estado;
            lblStatus.Text = c.id == 0 ? "Inserindo" : "Editando";
            // Reloads the address list, which stays disabled for a client without an id.
            carregaEnderecos();
            tbctrlDados.SelectedTab = tbpgDetalhes;
            txtNome.Focus();
        }

        private Cliente telaParaCliente()
        {
            // A blank or non-numeric number becomes 0, since TryParse sets the out value to 0 on
            // failure.
            int.TryParse(txtNumero.Text.Trim(), out int numero);
            bool pj = rbPJ.Checked;
            // Builds a new object instead of changing cliente, so a failed save leaves the loaded
            // client untouched. Fields that do not apply to the chosen person type are stored as
            // null: a PJ has no RG, and a PF has no state or municipal registration.
            return new Cliente
            {
                id = cliente.id,
                id_empresa = cliente.id_empresa,
                b_ativo = cliente.b_ativo,
                s_tipo_pf_pj = pj ? Dominio.Cliente.TipoPF_PJ.PessoaJuridica : Dominio.Cliente.TipoPF_PJ.PessoaFisica,
                s_cpf_cnpj = txtCpfCnpj.Text.Trim(),
                s_rg = pj ? null : txtRg.Text.Trim(),
                s_inscricao_estadual = pj ? txtInscricaoEstadual.Text.Trim() : null,
                s_inscricao_municipal = pj ? txtInscricaoMunicipal.Text.Trim() : null,
                s_nome = txtNome.Text.Trim(),
                s_email = txtEmail.Text.Trim(),
                s_celular = txtCelular.Text.Trim(),
                s_telefone2 = txtTelefone2.Text.Trim(),
                s_telefone3 = txtTelefone3.Text.Trim(),
                s_cep = txtCEP.Text.Trim(),
                s_logradouro = txtLogradouro.Text.Trim(),
                n_numero = numero,
                s_complemento = txtComplemento.Text.Trim(),
                s_bairro = txtBairro.Text.Trim(),
                s_cidade = txtCidade.Text.Trim(),
                s_estado = cmbEstado.Text.Trim()
            };
        }

        private string validar() =>
            txtNome.Text.Trim() == "" ? "Informe o nome do cliente." : null;

        private ApiResponse salvar()
        {
            Cliente c = telaParaCliente();
            // Id 0 creates the client; any other id updates it.
            ApiResponse response = c.id == 0 ? ClienteDao.NovoCliente(c) : ClienteDao.SalvaCliente(c);
            if (response.Success)
            {
                // On success both the working client and clienteOriginal point to the response's
                // copy, and the address group is reloaded with it.
                cliente = clienteOriginal = (Cliente)response.data;
                lblStatus.Text = "Cliente salvo";
                carregaEnderecos();
            }
            return response;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string erro = validar();
            if (erro != null)
            {
                Utils.showWarning(erro);
                txtNome.Focus();
                return;
            }
            ApiResponse response = salvar();
            // Whether the save succeeds or fails, the form stays on the detail tab.
            if (!response.Success) Utils.showError(response.ErrorList.FirstOrDefault());
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // In dialog mode Cancel closes the form; otherwise it returns to the list.
            if (dialogo)
            {
                Close();
                return;
            }
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            // cliente?.id reselects the client that was being edited; it is null when no client
            // was ever opened.
            atualizar(cliente?.id);
        }

        private void rbPF_CheckedChanged(object sender, EventArgs e)
        {
            bool pf = rbPF.Checked;
            lblCpfCnpj.Text = pf ? "CPF" : "CNPJ";
            lblRg.Visible = txtRg.Visible = pf;
            lblInscricaoEstadual.Visible = txtInscricaoEstadual.Visible = !pf;
            lblInscricaoMunicipal.Visible = txtInscricaoMunicipal.Visible = !pf;
        }

        /// <summary>Preenche logradouro, bairro, cidade e UF pelo CEP; false quando o CEP não é encontrado.</summary>
        private bool buscarCep(string cep, Control logradouro, Control bairro, Control cidade, Control estado)
        {
            // The CEP is trimmed before the lookup. A null response, or one whose resultado is not
            // "1", returns false and leaves every field unchanged.
            CepResponse res = CepDao.GetCep(cep.Trim());
            if (res == null || res.resultado != "1") return false;
            // A null tipo_logradouro becomes empty, and Trim removes the leading space that would
            // remain.
            logradouro.Text = ((res.tipo_logradouro ?? "") + " " + res.logradouro).Trim();
            bairro.Text = res.bairro;
            cidade.Text = res.cidade;
            estado.Text = res.uf;
            return true;
        }

        private void txtCEP_Leave(object sender, EventArgs e)
        {
            // Looks up only when the CEP is filled and differs from the one stored on the client,
            // so leaving the field with an unchanged CEP keeps the address as typed.
            if (txtCEP.Text.Trim() != "" && txtCEP.Text.Trim() != cliente?.s_cep
                && !buscarCep(txtCEP.Text, txtLogradouro, txtBairro, txtCidade, cmbEstado))
                Utils.showWarning("CEP não encontrado.");
        }

        private void txtEndCep_Leave(object sender, EventArgs e)
        {
            // Same rule for the delivery address: only a filled CEP that differs from the address
            // in edition is looked up.
            if (txtEndCep.Text.Trim() != "" && txtEndCep.Text.Trim() != enderecoEmEdicao?.s_cep
                && !buscarCep(txtEndCep.Text, txtEndLogradouro, txtEndBairro, txtEndCidade, cmbEndEstado))
                Utils.showWarning("CEP não encontrado.");
        }

        // ---------------- endereços de entrega ----------------

        private void carregaEnderecos(long? selecionarId = null)
        {
            // Addresses need the client's id, so the group is enabled only after the client has
            // been saved.
            bool habilitado = cliente != null && cliente.id > 0;
            grpEnderecos.Enabled = habilitado;
            lvEnderecos.Items.Clear();
            // Clears the fields before reloading so that no address from an earlier client stays
            // in edition.
            mostraEndereco(null);
            if (!habilitado) return;
            foreach (Endereco end in EnderecoDao.ListaEnderecos(cliente.id))
            {
                ListViewItem item = new ListViewItem(end.s_nome);
                // Example: "Rua A", 10 and "apto 2" give "Rua A, 10 apto 2"; a number of 0 and a
                // blank complement are left out.
                item.SubItems.Add(end.s_logradouro + (end.n_numero > 0 ? ", " + end.n_numero : "") + (string.IsNullOrWhiteSpace(end.s_complemento) ? "" : " " + end.s_complemento));
                item.SubItems.Add(end.s_bairro);
                item.SubItems.Add(cidadeUf(end.s_cidade, end.s_estado));
                item.SubItems.Add(end.s_cep);
                item.SubItems.Add(end.s_telefone);
                item.Tag = end;
                lvEnderecos.Items.Add(item);
                if (end.id == selecionarId) item.Selected = true;
            }
            Utils.zebrarListView(lvEnderecos);
        }

        private void mostraEndereco(Endereco end)
        {
            // A null address clears every field and disables Remover, and the next save then
            // creates a new address.
            enderecoEmEdicao = end;
            txtEndNome.Text = end?.s_nome;
            txtEndCep.Text = end?.s_cep;
            txtEndLogradouro.Text = end?.s_logradouro;
            txtEndNumero.Text = end != null && end.n_numero > 0 ? end.n_numero.ToString() : "";
            txtEndComplemento.Text = end?.s_complemento;
            txtEndBairro.Text = end?.s_bairro;
            txtEndCidade.Text = end?.s_cidade;
            cmbEndEstado.Text = end?.s_estado;
            txtEndTelefone.Text = end?.s_telefone;
            btnEndRemover.Enabled = end != null;
        }

        private void lvEnderecos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared the fields keep the last address; btnEndNovo clears
            // them explicitly.
            if (lvEnderecos.SelectedItems.Count > 0) mostraEndereco((Endereco)lvEnderecos.SelectedItems[0].Tag);
        }

        private void btnEndNovo_Click(object sender, EventArgs e)
        {
            // The selection is cleared first, and mostraEndereco(null) then resets the fields and
            // enderecoEmEdicao so the next save creates.
            lvEnderecos.SelectedItems.Clear();
            mostraEndereco(null);
            txtEndNome.Focus();
        }

        private ApiResponse salvarEndereco()
        {
            int.TryParse(txtEndNumero.Text.Trim(), out int numero);
            Endereco end = new Endereco
            {
                id = enderecoEmEdicao?.id ?? 0,
                id_cliente = cliente.id,
                b_ativo = true,
                s_nome = txtEndNome.Text.Trim(),
                s_cep = txtEndCep.Text.Trim(),
                s_logradouro = txtEndLogradouro.Text.Trim(),
                n_numero = numero,
                s_complemento = txtEndComplemento.Text.Trim(),
                s_bairro = txtEndBairro.Text.Trim(),
                s_cidade = txtEndCidade.Text.Trim(),
                s_estado = cmbEndEstado.Text.Trim(),
                s_telefone = txtEndTelefone.Text.Trim()
            };
            ApiResponse response = end.id == 0 ? EnderecoDao.NovoEndereco(end) : EnderecoDao.Salva(end);
            // On success the list is reloaded with the saved address selected, which also loads it
            // back into the fields.
            if (response.Success) carregaEnderecos(((Endereco)response.data).id);
            return response;
        }

        private void btnEndSalvar_Click(object sender, EventArgs e)
        {
            if (txtEndLogradouro.Text.Trim() == "")
            {
                Utils.showWarning("Informe o logradouro do endereço de entrega.");
                return;
            }
            ApiResponse response = salvarEndereco();
            if (!response.Success) Utils.showError(response.ErrorList.FirstOrDefault());
        }

        private void btnEndRemover_Click(object sender, EventArgs e)
        {
            if (enderecoEmEdicao == null || !Utils.showQuestion("Confirma a exclusão do endereço " + enderecoEmEdicao.s_nome + "?")) return;
            ApiResponse response = EnderecoDao.Remove(enderecoEmEdicao.id);
            if (!response.Success) Utils.showError(response.ErrorList.FirstOrDefault());
            // Reloads even after a failed removal, so the list and fields match the server again.
            carregaEnderecos();
        }

        // ---------------- lista ----------------

        private void btnNovo_Click(object sender, EventArgs e)
        {
            novo();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            Cliente c = clienteSelecionado();
            // Loads the client again by id instead of using the object stored on the list row.
            if (c != null) editar(ClienteDao.GetById(c.id));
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
            Cliente c = clienteSelecionado();
            if (c == null || !Utils.showQuestion("Confirma a exclusão do cliente " + c.s_nome + "?")) return;
            ApiResponse response = ClienteDao.RemoveCliente(c.id);
            if (!response.Success) Utils.showError(response.ErrorList.FirstOrDefault());
            // Refreshes the list after a removal attempt, whether or not it succeeded.
            atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Keeps the current selection across the refresh.
            atualizar(clienteSelecionado()?.id);
        }

        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmCadastraCliente_FormClosed(object sender, FormClosedEventArgs e)
        {
            // As an MDI child, the form passes its Tag to the parent's mdiChidlClosed.
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        /// <summary>
        /// Outside design mode this control answers message 0x1328 with result 1 and returns
        /// without base handling; every other message goes to TabControl as usual.
        /// </summary>
        public class CustomTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x1328 && !this.DesignMode)
                {
                    m.Result = (IntPtr)1;
                    return;
                }
                base.WndProc(ref m);
            }
        }
    }
}
