/*
 * Chooses the delivery address of an order from the customer's registered addresses, or registers
 * a new one and selects it. carregar rebuilds the list from the API each time and selects the row
 * whose id matches the one given. adicionar creates the address, then reloads with the new id
 * selected. OK passes the chosen address to escolher, which writes it into the Pedido given by the
 * caller. Cancel leaves the order as it was. Without a customer (id_cliente <= 0) the list stays
 * empty and adding is refused.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmPedidoAlterarEnderecoEntrega : Form
    {
        /// <summary>
        /// The caller's own order object; it changes only when OK is clicked.
        /// </summary>
        public Pedido pedido;

        public frmPedidoAlterarEnderecoEntrega(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            lblSubtitle.Text = pedido.s_cliente;
            // The order's current delivery address starts selected when it is one of the
            // customer's addresses.
            carregar(pedido.id_endereco_entrega);
        }

        private void carregar(long? idSelecionado)
        {
            lvEnderecos.Items.Clear();
            if (pedido.id_cliente <= 0)
            {
                return;
            }
            foreach (var e in EnderecoDao.ListaEnderecos(pedido.id_cliente))
            {
                var lvi = new ListViewItem(e.s_nome);
                lvi.SubItems.Add(e.s_logradouro + ", " + e.n_numero + " " + e.s_complemento);
                lvi.SubItems.Add(e.s_bairro);
                lvi.SubItems.Add(e.s_cidade + "/" + e.s_estado);
                lvi.Tag = e;
                // A null idSelecionado or an id that matches no row leaves nothing selected.
                lvi.Selected = e.id == idSelecionado;
                lvEnderecos.Items.Add(lvi);
            }
            // Zebra striping runs after all rows are added, so it covers the whole rebuilt list.
            Utils.zebrarListView(lvEnderecos);
        }

        /// <summary>Cadastra um novo endereço do cliente com os campos preenchidos; devolve a mensagem do erro ou null.</summary>
        private string adicionar()
        {
            if (pedido.id_cliente <= 0)
                return "Escolha o cliente do pedido antes do endereço";
            if (txtNome.Text.Trim() == "" || txtLogradouro.Text.Trim() == "")
                return "Informe o nome e o logradouro do endereço";
            int numero;
            // A failed parse leaves numero at 0, so an empty or non-numeric number is stored as 0
            // rather than rejected.
            int.TryParse(txtNumero.Text.Trim(), out numero);
            ApiResponse response = EnderecoDao.NovoEndereco(new Endereco
            {
                id_cliente = pedido.id_cliente,
                s_nome = txtNome.Text.Trim(),
                s_logradouro = txtLogradouro.Text.Trim(),
                n_numero = numero,
                s_bairro = txtBairro.Text.Trim(),
                s_cidade = txtCidade.Text.Trim(),
                s_estado = txtEstado.Text.Trim(),
                b_ativo = true
            });
            if (!response.Success)
                return response.ErrorList.FirstOrDefault();
            // Fields are cleared only after the API accepts, so a failed attempt keeps what the
            // user typed.
            foreach (var txt in new[] { txtNome, txtLogradouro, txtNumero, txtBairro, txtCidade, txtEstado })
                txt.Clear();
            // Reloading with the returned id makes the new address the selected row, ready for OK.
            carregar(((Endereco)response.data).id);
            return null;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string erro = adicionar();
            if (erro != null)
            {
                Utils.showWarning(erro);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lvEnderecos.SelectedItems.Count == 0)
            {
                Utils.showWarning("Escolha o endereço de entrega");
                return;
            }
            // Only the first selected row is used.
            escolher((Endereco)lvEnderecos.SelectedItems[0].Tag);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void escolher(Endereco endereco)
        {
            // Both the id and the object are set, so the order's two delivery-address fields stay
            // in step.
            pedido.id_endereco_entrega = endereco.id;
            pedido.EnderecoEntrega = endereco;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmPedidoAlterarEnderecoEntrega_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
