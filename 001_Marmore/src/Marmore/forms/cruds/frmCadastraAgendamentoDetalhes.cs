/*
 * Creates or edits one scheduling record, either on its own or tied to an order. The constructor
 * loads the record by id or builds a default one, fills the period and client combos, and copies
 * the record into the controls. Saving validates the two combos, copies the controls back into the
 * same record, sends it through AgendamentoDao and closes the dialog with OK. When an order is
 * given, the client is locked to the order's client and the saved record is stored on the order's
 * VisitaTecnica.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraAgendamentoDetalhes : Form
    {
        /// <summary>
        /// Record being edited; salvar updates this same object, and its id decides between update
        /// and create.
        /// </summary>
        private readonly Agendamento agendamento;
        /// <summary>
        /// Order the visit belongs to, or null when the dialog is opened on its own; when set, it
        /// fixes the client and receives the saved record.
        /// </summary>
        private readonly Pedido pedido;

        public frmCadastraAgendamentoDetalhes(long id, Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            // A positive id loads the existing record. Otherwise a new one defaults to a visit
            // today, in the morning period, for the logged user's company, taking client and order
            // from pedido when there is one.
            agendamento = id > 0 ? AgendamentoDao.GetById(id) : new Agendamento
            {
                id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                s_tipo = Marmoraria.dao.Dominio.Dominio.Agendamento.Tipo.Visita,
                d_data_agendamento = DateTime.Today,
                s_periodo = Marmoraria.dao.Dominio.Dominio.Agendamento.Periodo.Manha,
                id_cliente = pedido != null ? pedido.id_cliente : 0,
                id_pedido = pedido != null ? (long?)pedido.id : null
            };

            cmbPeriodo.Items.Add(Marmoraria.dao.Dominio.Dominio.Agendamento.Periodo.Manha);
            cmbPeriodo.Items.Add(Marmoraria.dao.Dominio.Dominio.Agendamento.Periodo.Tarde);
            // Uses the global cache's client list when it is loaded; only otherwise does it ask
            // ClienteDao for the company's active clients.
            List<Cliente> clientes = frmPrincipal.Global.cahe != null && frmPrincipal.Global.cahe.Clientes != null
                ? frmPrincipal.Global.cahe.Clientes
                : ClienteDao.ListaClientes(new ClienteFiltro { b_ativo = true, id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa });
            foreach (var cliente in clientes)
            {
                cmbCliente.Items.Add(new ComboboxItem { Text = cliente.s_nome, Value = cliente.id });
            }

            // The order id is padded to five digits, so order 42 gives "Visita técnica do pedido
            // #00042".
            lblSubtitle.Text = pedido != null ? "Visita técnica do pedido #" + pedido.id.ToString().PadLeft(5, '0') : (id > 0 ? "Agendamento #" + id : "Novo agendamento");
            // Selects the item whose Value equals the record's client. With no match, such as
            // client 0 for a new record without an order, nothing is selected and salvar refuses
            // to save.
            cmbCliente.SelectedItem = cmbCliente.Items.Cast<ComboboxItem>().FirstOrDefault(c => c.Value == agendamento.id_cliente);
            cmbCliente.Enabled = pedido == null;
            // Falls back to today when the stored date is not above
            // DateTimePicker.MinimumDateTime, because setting Value below that minimum throws.
            dtpData.Value = agendamento.d_data_agendamento > DateTimePicker.MinimumDateTime ? agendamento.d_data_agendamento : DateTime.Today;
            cmbPeriodo.SelectedItem = agendamento.s_periodo;
            txtObservacao.Text = agendamento.s_observacao;
        }

        /// <summary>Grava o agendamento (Create ou PUT); devolve a mensagem do erro ou null.</summary>
        private string salvar()
        {
            if (cmbCliente.SelectedItem == null)
                return "Escolha o cliente";
            if (cmbPeriodo.SelectedItem == null)
                return "Escolha o período";
            // Controls are copied into the record only after both checks pass, so a refused save
            // leaves the record unchanged.
            agendamento.id_cliente = ((ComboboxItem)cmbCliente.SelectedItem).Value;
            agendamento.d_data_agendamento = dtpData.Value.Date;
            agendamento.s_periodo = (string)cmbPeriodo.SelectedItem;
            agendamento.s_observacao = txtObservacao.Text.Trim();
            // An id above 0 means the record already exists and is updated; otherwise it is
            // created.
            ApiResponse response = agendamento.id > 0 ? AgendamentoDao.SalvaAgendamento(agendamento) : AgendamentoDao.NovoAgendamento(agendamento);
            if (!response.Success)
                return response.ErrorList.FirstOrDefault();
            if (pedido != null)
                pedido.VisitaTecnica = (Agendamento)response.data;
            return null;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            string erro = salvar();
            // A non-null message means validation or the API failed, so the dialog stays open for
            // the user to correct it.
            if (erro != null)
            {
                Utils.showError(erro);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmCadastraAgendamentoDetalhes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 27 is Escape, which behaves like the Cancel button.
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
