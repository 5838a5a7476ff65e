/*
 * Picks a replacement stone for the Produto the caller passes. On OK, every writable public
 * property of the chosen product is copied onto that object. The caller sees the change through
 * its own reference and no new object is returned. The list holds the company's active stones and
 * is loaded once in the constructor. The label shows the sale price per square metre of the
 * current choice.
 */
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Windows.Forms;
using D = Marmoraria.dao.Dominio.Dominio;

namespace Marmore.forms
{
    /// <summary>Escolhe outra pedra para os ambientes selecionados: a escolhida é copiada no produto recebido.</summary>
    public partial class frmPedidoAlterarLote : Form
    {
        /// <summary>
        /// Never replaced; only its properties are overwritten on OK.
        /// </summary>
        private readonly Produto produto;

        public frmPedidoAlterarLote(Produto produto)
        {
            InitializeComponent();
            this.produto = produto;
            cmbPedra.DisplayMember = "s_descricao";
            cmbPedra.Items.AddRange(ProdutoDao.ListaProdutos(new ProdutoFiltro { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, s_tipo = D.Produto.Tipo.Pedra, b_ativo = true }).ToArray());
        }

        private void cmbPedra_SelectedIndexChanged(object sender, EventArgs e)
        {
            var escolhido = cmbPedra.SelectedItem as Produto;
            lblPreco.Text = escolhido == null ? "" : "Preço de venda: " + Utils.formataValorReal(escolhido.n_preco_venda) + " / m²";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var escolhido = cmbPedra.SelectedItem as Produto;
            if (escolhido == null)
            {
                Utils.showWarning("Escolha a nova pedra");
                return;
            }
            // Reflection copies every property that has a setter, id included, so the caller's
            // object takes the chosen product's identity. Reference-typed values end up shared
            // between the two objects, not duplicated.
            foreach (var propriedade in typeof(Produto).GetProperties())
            {
                if (propriedade.CanWrite) propriedade.SetValue(produto, propriedade.GetValue(escolhido));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmPedidoAlterarLote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
