/*
 * Adds an accessory line to an order held in memory. The combo lists the company's active
 * accessory products. Choosing one fills the price with its sale price, which the user may
 * override, and atualizaTotal shows price times quantity. OK validates the choice and the price
 * and appends a PedidoItem to the given order, leaving saving to the caller.
 */
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using D = Marmoraria.dao.Dominio.Dominio;

namespace Marmore.forms
{
    /// <summary>Inclui um acessório (produto "A") no pedido: quantidade e preço.</summary>
    public partial class frmAcessorios : Form
    {
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private readonly Pedido pedido;

        public frmAcessorios(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            cmbAcessorio.DisplayMember = "s_descricao";
            cmbAcessorio.Items.AddRange(ProdutoDao.ListaProdutos(new ProdutoFiltro { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, s_tipo = D.Produto.Tipo.Acessorio, b_ativo = true }).ToArray());
        }

        private bool lerPreco(out decimal preco)
        {
            // Accepts an optional "R$" prefix and pt-BR separators and rejects negatives, so "R$
            // 320,00" reads as 320.00.
            return decimal.TryParse(txtPreco.Text.Replace("R$", "").Trim(), NumberStyles.Number, ptBR, out preco) && preco >= 0;
        }

        private void atualizaTotal(object sender, EventArgs e)
        {
            // An unreadable price shows "-" instead of a total; 320,00 with quantity 3 shows
            // 960.00 as currency.
            lblTotal.Text = "Total: " + (lerPreco(out decimal preco) ? Utils.formataValorReal(preco * nmupdQuantidade.Value) : "-");
        }

        private void cmbAcessorio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAcessorio.SelectedItem is Produto produto)
            {
                txtPreco.Text = produto.n_preco_venda.ToString("N2", ptBR);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var produto = cmbAcessorio.SelectedItem as Produto;
            if (produto == null)
            {
                Utils.showWarning("Escolha o acessório");
                return;
            }
            if (!lerPreco(out decimal preco))
            {
                Utils.showWarning("Informe um preço válido (ex.: 320,00)");
                txtPreco.Focus();
                return;
            }
            // The order's item list is created on first use.
            if (pedido.itens == null) pedido.itens = new List<PedidoItem>();
            // The typed price becomes the sale price, while the product's own sale price is kept
            // as the original. The quantity is cut to an int, and the total is price times
            // quantity. n_ordem continues after the highest accessory order: existing 0 and 1 give
            // 2, and no accessories give -1 + 1 = 0.
            pedido.itens.Add(new PedidoItem
            {
                s_tipo = D.Produto.Tipo.Acessorio,
                id_produto = produto.id,
                s_produto = produto.s_descricao,
                s_produto_completo = produto.s_descricao_completa ?? produto.s_descricao,
                s_descricao = produto.s_descricao,
                n_quantidade = (int)nmupdQuantidade.Value,
                n_preco_unitario_custo = produto.n_preco_custo,
                n_preco_unitario_venda = preco,
                n_preco_unitario_venda_original = produto.n_preco_venda,
                n_total = preco * nmupdQuantidade.Value,
                n_ordem = (pedido.itens.Where(w => w.s_tipo == D.Produto.Tipo.Acessorio).Select(w => (int?)w.n_ordem).Max() ?? -1) + 1
            });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmAcessorios_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape key, which cancels like the Cancel button.
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
