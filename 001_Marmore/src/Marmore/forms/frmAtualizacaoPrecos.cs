/*
 * Compares the prices stored in an order with the company's current product prices and, on OK,
 * overwrites the stored prices. The constructor loads all company products into a dictionary by id
 * and builds the list. itens flattens the order's items with their accessories, so montaLista and
 * btnOK walk the same set. The order passed in is changed in place and stamped with the update
 * time, while Cancel leaves it untouched.
 */
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    /// <summary>Mostra os preços guardados no pedido ao lado dos preços atuais dos produtos e atualiza os itens para os atuais.</summary>
    public partial class frmAtualizacaoPrecos : Form
    {
        private readonly Pedido pedido;
        /// <summary>
        /// Keyed by product id; ToDictionary throws if the listing returns the same id twice.
        /// </summary>
        private readonly Dictionary<long, Produto> produtos;

        public frmAtualizacaoPrecos(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            produtos = ProdutoDao.ListaProdutos(new ProdutoFiltro { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa }).ToDictionary(p => p.id);
            if (pedido.d_ultima_atualizacao_preco.HasValue)
            {
                lblSubtitle.Text = "Preços do pedido de " + pedido.d_ultima_atualizacao_preco.Value.ToString("dd/MM/yyyy");
            }
            montaLista();
        }

        /// <summary>
        /// Flattens one level: each item is followed by its accessories, whose own accessories are
        /// not visited.
        /// </summary>
        private IEnumerable<PedidoItem> itens() =>
            (pedido.itens ?? new List<PedidoItem>()).SelectMany(i => new[] { i }.Concat(i.acessorios ?? new List<PedidoItem>()));

        private void adicionaLinha(string item, string produto, decimal precoPedido, decimal precoAtual)
        {
            var lvi = new ListViewItem(item);
            lvi.SubItems.Add(produto);
            lvi.SubItems.Add(Utils.formataValorReal(precoPedido));
            lvi.SubItems.Add(Utils.formataValorReal(precoAtual));
            // Rows whose price changed are shown in bold.
            if (precoPedido != precoAtual) lvi.Font = new System.Drawing.Font(lvDados.Font, System.Drawing.FontStyle.Bold);
            lvDados.Items.Add(lvi);
        }

        private void montaLista()
        {
            // BeginUpdate and EndUpdate suspend redrawing while the rows are rebuilt.
            lvDados.BeginUpdate();
            lvDados.Items.Clear();
            foreach (var item in itens())
            {
                // Items whose product is not in the current listing get no row and, in btnOK, keep
                // their prices.
                if (produtos.TryGetValue(item.id_produto, out Produto produto))
                {
                    adicionaLinha(item.s_descricao, produto.s_descricao, item.n_preco_unitario_venda, produto.n_preco_venda);
                }
                // Pieces are grouped by finishing product so each item shows one row per
                // finishing, with the first piece's price standing for the group.
                foreach (var peca in (item.pecas ?? new List<PedidoItemPeca>()).Where(x => x.id_produto_acabamento.HasValue).GroupBy(x => x.id_produto_acabamento.Value))
                {
                    if (produtos.TryGetValue(peca.Key, out Produto acabamento))
                    {
                        adicionaLinha(item.s_descricao + " (acabamento)", acabamento.s_descricao, peca.First().n_preco_venda_acabamento, acabamento.n_preco_venda);
                    }
                }
            }
            Utils.zebrarListView(lvDados);
            lvDados.EndUpdate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (var item in itens())
            {
                if (produtos.TryGetValue(item.id_produto, out Produto produto))
                {
                    // Cost, sale and original sale all take the current values, replacing any
                    // price typed by hand for the item.
                    item.n_preco_unitario_custo = produto.n_preco_custo;
                    item.n_preco_unitario_venda = produto.n_preco_venda;
                    item.n_preco_unitario_venda_original = produto.n_preco_venda;
                }
                // Every piece with a listed finishing is updated, not only the first one per
                // finishing as in the list.
                foreach (var peca in item.pecas ?? new List<PedidoItemPeca>())
                {
                    if (peca.id_produto_acabamento.HasValue && produtos.TryGetValue(peca.id_produto_acabamento.Value, out Produto acabamento))
                    {
                        peca.n_preco_custo_acabamento = acabamento.n_preco_custo;
                        peca.n_preco_venda_acabamento = acabamento.n_preco_venda;
                        peca.n_preco_venda_acabamento_original = acabamento.n_preco_venda;
                    }
                }
            }
            // Recording the time lets the next opening show when the prices were last refreshed.
            pedido.d_ultima_atualizacao_preco = DateTime.Now;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmAtualizacaoPrecos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
