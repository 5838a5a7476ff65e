/*
 * Registers selected base stones as the logged-in company's own products with cost and sale
 * prices. The Load handler lists each given base product in a grid row tagged with it, and the
 * user types a name and two prices per row. Cell validation refuses prices that lerValor cannot
 * read, and CellEndEdit rewrites accepted prices in a fixed format. OK creates one product per
 * row, removing each row as soon as its product is saved.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using D = Marmoraria.dao.Dominio.Dominio;

namespace Marmore.forms.cruds
{
    public partial class frmProdutoBaseEmprsa : Form
    {
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private readonly List<ProdutoBase> produtos;

        public frmProdutoBaseEmprsa(List<ProdutoBase> produtos)
        {
            InitializeComponent();
            // A null list is treated as empty, so the form opens with no rows.
            this.produtos = produtos ?? new List<ProdutoBase>();
        }

        private void frmProdutoBaseEmprsa_Load(object sender, EventArgs e)
        {
            lblSubtitle.Text = produtos.Count + " pedra(s) escolhida(s) para " + frmPrincipal.Global.usuarioLogado.s_empresa;
            dgvProdutos.Rows.Clear();
            foreach (ProdutoBase produto in produtos)
            {
                // Columns get the full description (or the plain one when missing), the editable
                // name, and blank cost and sale prices.
                int indice = dgvProdutos.Rows.Add(produto.s_descricao_completa ?? produto.s_descricao, produto.s_descricao, "", "");
                dgvProdutos.Rows[indice].Tag = produto;
            }
        }

        /// <summary>
        /// Accepts an optional "R$" prefix and pt-BR separators and rejects negatives, so "R$
        /// 350,00" gives 350.00 while "-1" or empty text fails.
        /// </summary>
        private static bool lerValor(object celula, out decimal valor)
        {
            string texto = Convert.ToString(celula)?.Replace("R$", "").Trim();
            return decimal.TryParse(texto, NumberStyles.Number, ptBR, out valor) && valor >= 0;
        }

        private void dgvProdutos_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Blank cells pass here so a row can stay half filled while editing; OK still requires
            // both prices.
            if ((e.ColumnIndex == colCusto.Index || e.ColumnIndex == colVenda.Index) && !string.IsNullOrWhiteSpace(Convert.ToString(e.FormattedValue))
                && !lerValor(e.FormattedValue, out decimal v))
            {
                Utils.showWarning("Informe um valor válido (ex.: 350,00).");
                e.Cancel = true;
            }
        }

        private void dgvProdutos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell celula = dgvProdutos.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if ((e.ColumnIndex == colCusto.Index || e.ColumnIndex == colVenda.Index) && lerValor(celula.Value, out decimal v))
            {
                celula.Value = Utils.formataValorRealSemSimbolo(v);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value is read below.
            dgvProdutos.EndEdit();
            // Rows are copied to a list first because saved rows are removed from the grid inside
            // the loop.
            foreach (DataGridViewRow row in dgvProdutos.Rows.Cast<DataGridViewRow>().ToList())
            {
                ProdutoBase produtoBase = (ProdutoBase)row.Tag;
                // A row missing a price stops the loop. Rows saved before it are already gone from
                // the grid, so pressing OK again only sends the remaining ones.
                if (!lerValor(row.Cells[colCusto.Index].Value, out decimal custo) || !lerValor(row.Cells[colVenda.Index].Value, out decimal venda))
                {
                    Utils.showWarning("Informe o preço de custo e o preço de venda da pedra " + produtoBase.s_descricao + ".");
                    return;
                }
                Produto produto = new Produto();
                produto.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
                produto.id_produto_base = produtoBase.id;
                produto.s_descricao = Convert.ToString(row.Cells[colNome.Index].Value)?.Trim();
                // A base product without a type is registered as a stone.
                produto.s_tipo = string.IsNullOrEmpty(produtoBase.s_tipo_produto) ? D.Produto.Tipo.Pedra : produtoBase.s_tipo_produto;
                produto.n_preco_custo = custo;
                produto.n_preco_venda = venda;
                produto.b_ativo = true;

                ApiResponse response = ProdutoDao.NovoProduto(produto);
                if (!response.Success)
                {
                    Utils.showError(response.ErrorList.FirstOrDefault());
                    return;
                }
                dgvProdutos.Rows.Remove(row);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
