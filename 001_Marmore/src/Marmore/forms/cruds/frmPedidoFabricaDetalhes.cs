/*
 * Shows one factory order item and lets the user approve, reject or resend it. The constructor
 * loads the item by id and fills the read-only fields plus the editable value, delivery date and
 * reason. Approval and rejection both go through analisar, which copies those edits into the item
 * and sends it with the chosen status. Resending sends the item unchanged. Both paths end in
 * concluir, which closes the dialog with OK only when the call succeeds.
 */
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmPedidoFabricaDetalhes : Form
    {
        /// <summary>
        /// Parses and formats the value with Brazilian separators, so "1.234,50" reads as 1234.50
        /// whatever the machine's culture.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private readonly FabricaPedidoItem item;

        public frmPedidoFabricaDetalhes(long id)
        {
            InitializeComponent();
            // First throws if the filter returns no item, so the id must exist.
            item = FabricaDao.Filtro(new PedidoFabricaFiltro { id = id }).First();
            // Store order ids are zero-padded to five digits, so 42 shows as #00042.
            lblSubtitulo.Text = "#" + item.id_pedido_loja.ToString().PadLeft(5, '0') + " - " + item.s_cliente;
            txtPedido.Text = "#" + item.id_pedido_loja.ToString().PadLeft(5, '0') + " (item " + item.id + ")";
            txtCliente.Text = item.s_cliente;
            txtFabrica.Text = item.s_fabrica;
            txtProduto.Text = item.s_item_descricao;
            txtStatus.Text = item.s_status_validacao_descricao;
            txtFase.Text = item.s_fase_producao_descricao;
            txtDataPedido.Text = item.d_data_registro.ToString("dd/MM/yyyy");
            txtDataEntrega.Text = item.d_data_entrega?.ToString("dd/MM/yyyy") ?? " - ";
            txtValor.Text = item.n_valor.ToString("N2", ptBR);
            // With no delivery date yet, the picker proposes a week from today.
            dtpEntrega.Value = item.d_data_entrega ?? DateTime.Today.AddDays(7);
            txtMotivo.Text = item.s_motivo_rejeitado;
            // Approve and reject are offered only while the item is pending analysis, and resend
            // only after it was rejected.
            btnAprovar.Enabled = btnRejeitar.Enabled = item.s_status_validacao == Dominio.Fabrica.StatusPedido.PendenteAnalise;
            btnReenviar.Enabled = item.s_status_validacao == Dominio.Fabrica.StatusPedido.Rejeitado;
        }

        /// <summary>
        /// The item is changed in place before the call, so after a failed call it keeps the edited
        /// values while the form stays open.
        /// </summary>
        private void analisar(string status)
        {
            item.s_status_validacao = status;
            decimal.TryParse(txtValor.Text, NumberStyles.Number, ptBR, out decimal valor); // not a number: 0, refused on approval
            item.n_valor = valor;
            item.d_data_entrega = dtpEntrega.Value.Date;
            item.s_motivo_rejeitado = txtMotivo.Text.Trim();
            concluir(FabricaDao.AprovarPedidoItem(item));
        }

        private void concluir(ApiResponse resposta)
        {
            // On failure the first error is shown and the dialog stays open for another try.
            if (!resposta.Success)
            {
                Utils.showError(resposta.ErrorList.FirstOrDefault());
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnAprovar_Click(object sender, EventArgs e)
        {
            analisar(Dominio.Fabrica.StatusPedido.Aprovado);
        }

        private void btnRejeitar_Click(object sender, EventArgs e)
        {
            analisar(Dominio.Fabrica.StatusPedido.Rejeitado);
        }

        private void btnReenviar_Click(object sender, EventArgs e)
        {
            concluir(FabricaDao.ReenviarPedidoItemParaFabrica(item));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
