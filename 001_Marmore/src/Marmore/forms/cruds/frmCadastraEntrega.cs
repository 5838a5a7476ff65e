/*
 * Lists orders in status PV whose delivery is scheduled between the two date pickers, filtered by
 * client name and sorted by delivery date. atualizar rebuilds the list from PedidoDao and, for
 * each row, fetches either the chosen delivery address or the client's own address. The carregado
 * flag keeps the date and name handlers from reloading before Load and while mudarDia moves both
 * dates. The buttons open the delivery or order dialog and reload the list once it closes.
 */
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraEntrega : Form
    {
        /// <summary>
        /// False until Load runs, and briefly false while mudarDia sets both pickers.
        /// </summary>
        private bool carregado;

        public frmCadastraEntrega()
        {
            InitializeComponent();
        }

        private void frmCadastraEntrega_Load(object sender, EventArgs e)
        {
            carregado = true;
            atualizar();
        }

        private void atualizar()
        {
            var filtro = new PedidoFiltro
            {
                id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                lista_status = new List<string> { Dominio.Pedido.Status.PV },
                b_entrega_marcada = true,
                d_data_entrega_inicio = dpDataInicio.Value.Date,
                d_data_entrega_fim = dpDataFim.Value.Date,
                s_nome_cliente = txtFiltroNome.Text.Trim(),
                ordenacao = Dominio.Pedido.FiltroOrdenacao.DataEntrega + " asc"
            };
            lvDados.BeginUpdate();
            lvDados.Items.Clear();
            // Each row triggers one more DAO lookup in enderecoEntrega, for the address or for the
            // client.
            foreach (Pedido p in PedidoDao.ListaPedido(filtro))
            {
                ListViewItem item = new ListViewItem(p.id.ToString());
                item.SubItems.Add(p.s_cliente);
                item.SubItems.Add(p.d_data_entrega?.ToString("dd/MM/yyyy"));
                item.SubItems.Add(p.s_periodo_entrega);
                item.SubItems.Add(enderecoEntrega(p));
                item.SubItems.Add(p.s_celular);
                item.SubItems.Add(p.s_status_producao_descricao);
                item.Tag = p;
                lvDados.Items.Add(item);
            }
            lvDados.EndUpdate();
            // The first row is selected so the buttons are enabled whenever there is data.
            if (lvDados.Items.Count > 0) lvDados.Items[0].Selected = true;
            Utils.zebrarListView(lvDados);
            controlaEstadoBotoes();
        }

        /// <summary>The order's delivery address, or the client's own when none was chosen.</summary>
        private static string enderecoEntrega(Pedido p)
        {
            // An id_endereco_entrega above 0 uses that address; null or 0 falls back to the
            // client's own address.
            if (p.id_endereco_entrega.HasValue && p.id_endereco_entrega.Value > 0)
            {
                Endereco end = EnderecoDao.GetById(p.id_endereco_entrega.Value);
                return texto(end.s_logradouro, end.n_numero, end.s_complemento, end.s_bairro, end.s_cidade, end.s_estado);
            }
            Cliente c = ClienteDao.GetById(p.id_cliente);
            return texto(c.s_logradouro, c.n_numero, c.s_complemento, c.s_bairro, c.s_cidade, c.s_estado);
        }

        /// <summary>
        /// Example: "Rua A", 10, a blank complement, "Centro", "Campinas" and "SP" give "Rua A, 10
        /// - Centro - Campinas/SP"; blank parts are dropped together with their separators.
        /// </summary>
        private static string texto(string logradouro, int numero, string complemento, string bairro, string cidade, string uf) =>
            string.Join(" - ", new[] { logradouro + (numero > 0 ? ", " + numero : "") + (string.IsNullOrWhiteSpace(complemento) ? "" : " " + complemento), bairro,
                string.IsNullOrWhiteSpace(uf) ? cidade : cidade + "/" + uf }.Where(s => !string.IsNullOrWhiteSpace(s)));

        private Pedido pedidoSelecionado() =>
            lvDados.SelectedItems.Count > 0 ? (Pedido)lvDados.SelectedItems[0].Tag : null;

        private void controlaEstadoBotoes()
        {
            btnEntrega.Enabled = btnAbrirPedido.Enabled = lvDados.SelectedItems.Count > 0;
        }

        private void btnEntrega_Click(object sender, EventArgs e)
        {
            Pedido p = pedidoSelecionado();
            if (p == null) return;
            // The list is reloaded after the dialog, since the delivery data may have changed.
            new frmCadastraEntregaDetalhes(p.id).ShowDialog(this);
            atualizar();
        }

        private void btnAbrirPedido_Click(object sender, EventArgs e)
        {
            Pedido p = pedidoSelecionado();
            if (p == null) return;
            new frmPedidoNovo(p.id).ShowDialog(this);
            atualizar();
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            btnEntrega_Click(sender, e);
        }

        private void lvDados_SelectedIndexChanged(object sender, EventArgs e)
        {
            controlaEstadoBotoes();
        }

        private void dpData_ValueChanged(object sender, EventArgs e)
        {
            // Skips reloads fired before Load and while mudarDia is changing the dates.
            if (carregado) atualizar();
        }

        private void mudarDia(int dias)
        {
            // Setting both pickers would fire dpData_ValueChanged twice. Clearing carregado skips
            // those reloads, so only the final atualizar runs. Example: from the 10th, -1 puts
            // both pickers on the 9th, a one-day range.
            carregado = false;
            dpDataInicio.Value = dpDataInicio.Value.AddDays(dias);
            dpDataFim.Value = dpDataInicio.Value;
            carregado = true;
            atualizar();
        }

        private void btnDataMenos_Click(object sender, EventArgs e)
        {
            mudarDia(-1);
        }

        private void btnDataMais_Click(object sender, EventArgs e)
        {
            mudarDia(1);
        }

        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            if (carregado) atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmCadastraEntrega_FormClosed(object sender, FormClosedEventArgs e)
        {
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
