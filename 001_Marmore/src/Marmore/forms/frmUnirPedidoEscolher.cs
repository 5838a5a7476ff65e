/*
 * Dialog for picking the order whose items will be merged into the current one. It lists the
 * company's orders with status codes PO and PV filtered by client name: on load, on Buscar and on
 * Enter in the name box. Each row keeps its Pedido in Tag. Unir or a double click copies the
 * chosen id into the public field id_pedido and closes with OK, which the caller reads after the
 * dialog returns.
 */
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao.Filtro;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmUnirPedidoEscolher : Form
    {
        /// <summary>
        /// Meaningful only when the dialog closed with OK; otherwise it keeps its previous value, 0
        /// on a fresh form.
        /// </summary>
        public long id_pedido;

        public frmUnirPedidoEscolher()
        {
            InitializeComponent();
        }

        private void frmUnirPedidoEscolher_Load(object sender, EventArgs e)
        {
            carregar();
        }

        //Orçamentos e pedidos de venda da empresa, filtrados pelo nome do cliente
        private void carregar()
        {
            // Cleared before the query, so a failed query leaves an empty list and an error box
            // rather than the previous results.
            lvDados.Items.Clear();
            try
            {
                var pedidos = PedidoDao.ListaPedido(new PedidoFiltro
                {
                    id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                    s_nome_cliente = txtCliente.Text.Trim(),
                    lista_status = new List<string> { "PO", "PV" }
                });
                foreach (var p in pedidos)
                {
                    // The id is zero-padded to five digits, so 7 shows as "#00007"; the Pedido
                    // itself rides in Tag for btnUnir_Click.
                    var item = new ListViewItem("#" + p.id.ToString().PadLeft(5, '0')) { Tag = p };
                    item.SubItems.Add(p.s_cliente);
                    item.SubItems.Add(p.d_data_po.ToString("dd/MM/yyyy"));
                    item.SubItems.Add(p.s_status_descricao);
                    item.SubItems.Add(Utils.formataValorReal(p.n_total_com_desconto));
                    lvDados.Items.Add(item);
                }
                Utils.zebrarListView(lvDados);
            }
            catch (Exception ex)
            {
                Utils.showError(ex.Message);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            carregar();
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks the Enter as handled so the text box does not beep on it.
                e.SuppressKeyPress = true;
                carregar();
            }
        }

        private void btnUnir_Click(object sender, EventArgs e)
        {
            if (lvDados.SelectedItems.Count == 0)
            {
                Utils.showWarning("Escolha o pedido cujos itens serão unidos a este.");
                return;
            }
            // Only the first selected row counts.
            id_pedido = ((Pedido)lvDados.SelectedItems[0].Tag).id;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            // A double click goes through the same check and close as the button.
            btnUnir_Click(btnUnir, EventArgs.Empty);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
