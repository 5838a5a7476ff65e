/*
 * Lets the user set or clear the delivery date and period of one order. The constructor loads the
 * order by id, fills the period combo with the two `Periodo` values, and prefills the picker and
 * combo from the order, falling back to today and `Periodo.Manha`. Both `salvar` and `desmarcar`
 * return an error message or null. `concluir` turns that into either an error box that keeps the
 * form open, or a close with OK. Cancel closes with Cancel.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraEntregaDetalhes : Form
    {
        private readonly Pedido pedido;

        public frmCadastraEntregaDetalhes(long id_pedido)
        {
            InitializeComponent();
            cmbPeriodo.Items.Add(Marmoraria.dao.Dominio.Dominio.Agendamento.Periodo.Manha);
            cmbPeriodo.Items.Add(Marmoraria.dao.Dominio.Dominio.Agendamento.Periodo.Tarde);
            pedido = PedidoDao.ObtemPedido(id_pedido);
            // The id is zero-padded to five digits, so order 42 shows as "Pedido #00042 - "
            // followed by the client name.
            lblSubtitle.Text = "Pedido #" + id_pedido.ToString().PadLeft(5, '0') + " - " + pedido.s_cliente;
            dtpDataEntrega.Value = pedido.d_data_entrega ?? DateTime.Today;
            cmbPeriodo.SelectedItem = pedido.s_periodo_entrega ?? Marmoraria.dao.Dominio.Dominio.Agendamento.Periodo.Manha;
            // Unscheduling is offered only when the order already has a stored delivery date.
            btnDesmarcar.Enabled = pedido.d_data_entrega.HasValue;
        }

        /// <summary>Marca a entrega (UpdateEntrega); devolve a mensagem do erro ou null.</summary>
        private string salvar()
        {
            // Guards the `(string)` cast below, which needs an item to be selected.
            if (cmbPeriodo.SelectedItem == null)
                return "Escolha o período da entrega";
            // Only the id, the date with its time part dropped through `.Date`, and the period are
            // sent, not the whole loaded order.
            ApiResponse response = PedidoDao.SalvarEntrega(new Pedido { id = pedido.id, d_data_entrega = dtpDataEntrega.Value.Date, s_periodo_entrega = (string)cmbPeriodo.SelectedItem });
            // On failure only the first error in the list is surfaced.
            return response.Success ? null : response.ErrorList.FirstOrDefault();
        }

        private string desmarcar()
        {
            ApiResponse response = PedidoDao.DesmarcarEntrega(pedido.id);
            return response.Success ? null : response.ErrorList.FirstOrDefault();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            concluir(salvar());
        }

        private void btnDesmarcar_Click(object sender, EventArgs e)
        {
            if (Utils.showQuestion("Confirma desmarcar a entrega?"))
            {
                concluir(desmarcar());
            }
        }

        /// <summary>
        /// This is the common ending for both actions. A non-null message is shown and the form
        /// stays open so the user can retry. Null closes the form with OK so the caller can react.
        /// </summary>
        private void concluir(string erro)
        {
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

        private void frmCadastraEntregaDetalhes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is routed through the cancel handler, so closing this way also
            // reports Cancel to the caller.
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
