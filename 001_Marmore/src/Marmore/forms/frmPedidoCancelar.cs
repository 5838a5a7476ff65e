/*
 * Cancels an order through the API. The user picks a reason from the list loaded in the
 * constructor and may add free-text details. The local Pedido is not modified here; the caller
 * learns of success only through DialogResult.OK. On an API error the message is shown and the
 * dialog stays open.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using model;
using model.Customizado;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmPedidoCancelar : Form
    {
        private readonly Pedido pedido;

        public frmPedidoCancelar(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            // For example, order id 7 shows "#00007 - client".
            this.lblSubtitulo.Text = "#" + pedido.id.ToString().PadLeft(5, '0') + " - " + pedido.s_cliente;
            this.cmbMotivo.DisplayMember = "s_descricao";
            this.cmbMotivo.Items.AddRange(PedidoDao.ListarMotivoCancelamentoPedido().ToArray());
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            var motivo = this.cmbMotivo.SelectedItem as DominioMotivoCancelamentoPedido;
            if (motivo == null)
            {
                Utils.showWarning("Informe o motivo do cancelamento.");
                return;
            }
            // The reason's s_tipo is sent, not the description shown in the list. Blank details
            // are sent as null rather than as an empty string.
            ApiResponse resposta = PedidoDao.CancelarPedido(this.pedido.id, new CancelarPedidoRequest
            {
                s_motivo_cancelamento = motivo.s_tipo,
                s_motivo_cancelamento_detalhes_extra = this.txtDetalhes.Text.Trim() == "" ? null : this.txtDetalhes.Text.Trim()
            });
            if (!resposta.Success)
            {
                Utils.showError(resposta.ErrorList.FirstOrDefault());
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
