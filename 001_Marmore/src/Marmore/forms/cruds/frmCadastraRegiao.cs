/*
 * Screen with two parts: a list and editor of regions, and a product price table for the selected
 * region. `atualizar` reloads the regions, selects the first one and calls `carregaPrecos`.
 * `carregaPrecos` reloads prices for the selected region, filtered by the checked product types,
 * tries to keep the previously selected price and fills the price boxes. `regiaoOriginal` carries
 * the region being inserted or edited from `btnNovo_Click` or `editar` to `btnOK_Click`. Price
 * actions write into the selected `ProdutoRegiao` and reload afterwards, so the table shows the
 * stored values even after a failed call.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraRegiao : Form
    {
        /// <summary>
        /// One shared culture for parsing and formatting price text, so "350,00" reads as 350.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        List<Regiao> listaRegioes = new List<Regiao>();
        List<ProdutoRegiao> listaPrecos = new List<ProdutoRegiao>();
        /// <summary>
        /// Holds a new `Regiao` with id 0 when inserting, or the list item's own object when
        /// editing. `btnOK_Click` picks insert or update from its id.
        /// </summary>
        Regiao regiaoOriginal;

        public frmCadastraRegiao()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        private void frmCadastraRegiao_Load(object sender, EventArgs e)
        {
            atualizar();
            setViewMode();
        }

        private void frmCadastraRegiao_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        #region Regiões
        private void atualizar()
        {
            listaRegioes = RegiaoDao.ListaRegioes();
            lvDados.BeginUpdate();
            lvDados.Items.Clear();
            foreach (Regiao regiao in listaRegioes)
            {
                ListViewItem item = new ListViewItem(regiao.id.ToString());
                item.SubItems.Add(regiao.s_nome);
                item.SubItems.Add(regiao.s_descricao);
                item.Tag = regiao;
                lvDados.Items.Add(item);
            }
            lvDados.EndUpdate();
            if (lvDados.Items.Count > 0) lvDados.Items[0].Selected = true;
            Utils.zebrarListView(lvDados);
            // Edit and remove are enabled by the region count, not by whether a row is selected.
            btnEditar.Enabled = btnRemover.Enabled = listaRegioes.Count > 0;
            // When there are no regions, nothing is selected, so this clears the price table and
            // disables the price buttons.
            carregaPrecos();
        }

        private Regiao regiaoSelecionada()
        {
            // The `Tag` of each row holds the `Regiao` object itself, set in `atualizar`.
            return lvDados.SelectedItems.Count > 0 ? (Regiao)lvDados.SelectedItems[0].Tag : null;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            regiaoOriginal = new Regiao();
            txtNome.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            tbctrlDados.SelectedTab = tbpgDetalhes;
            setInsertMode();
        }

        private void editar()
        {
            Regiao regiao = regiaoSelecionada();
            if (regiao == null) return;
            // Editing works on the same object stored in the row's `Tag`; the text is only copied
            // back in `btnOK_Click`.
            regiaoOriginal = regiao;
            txtNome.Text = regiao.s_nome;
            txtDescricao.Text = regiao.s_descricao;
            tbctrlDados.SelectedTab = tbpgDetalhes;
            setEditMode();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            editar();
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            editar();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The typed values are written into the object before the call. After a failure they
            // stay in memory until the next `atualizar` reloads the list.
            regiaoOriginal.s_nome = txtNome.Text.Trim();
            regiaoOriginal.s_descricao = txtDescricao.Text.Trim();
            // An id greater than 0 means update through `Salva`. A new region has id 0, so it goes
            // to `Novo`.
            ApiResponse response = regiaoOriginal.id > 0 ? RegiaoDao.Salva(regiaoOriginal) : RegiaoDao.Novo(regiaoOriginal);
            if (!response.Success)
            {
                // On failure the details tab stays open so the user can correct the data.
                Utils.showError(response.ErrorList.FirstOrDefault());
                return;
            }
            tbctrlDados.SelectedTab = tbpgListaConsulta;
            setViewMode();
            atualizar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Utils.showQuestion("Cancelar as alterações no registro?"))
            {
                tbctrlDados.SelectedTab = tbpgListaConsulta;
                setViewMode();
                // Reloading after cancel discards any values left in memory by a failed save.
                atualizar();
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            Regiao regiao = regiaoSelecionada();
            if (regiao != null && Utils.showQuestion("Confirma a exclusão da região " + regiao.s_nome + "?"))
            {
                removerRegiao(regiao);
            }
        }

        private void removerRegiao(Regiao regiao)
        {
            // The list is reloaded only on success. On failure the row stays and only the error is
            // shown.
            ApiResponse response = RegiaoDao.Remove(regiao.id);
            if (!response.Success)
            {
                Utils.showError(response.ErrorList.FirstOrDefault());
                return;
            }
            atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setEditMode()
        {
            pnlStatus.BackColor = pnlEdit.BackColor;
            lblStatus.Text = "Editando";
            txtNome.Focus();
        }

        private void setViewMode()
        {
            pnlStatus.BackColor = pnlView.BackColor;
            lblStatus.Text = "Visualizando";
        }

        private void setInsertMode()
        {
            pnlStatus.BackColor = pnlInsert.BackColor;
            lblStatus.Text = "Inserindo";
            txtNome.Focus();
        }
        #endregion

        #region Tabela de preços
        /// <summary>
        /// The letter codes "P", "A" and "C" are sent to the DAO as the product-type filter. An
        /// empty list blocks import in `btnImportar_Click`.
        /// </summary>
        private List<string> tiposMarcados()
        {
            List<string> tipos = new List<string>();
            if (chkPedra.Checked) tipos.Add("P");
            if (chkAcessorio.Checked) tipos.Add("A");
            if (chkAcabamento.Checked) tipos.Add("C");
            return tipos;
        }

        private void carregaPrecos()
        {
            Regiao regiao = regiaoSelecionada();
            // Remembers the selected price id before the reload, or 0 when nothing was selected,
            // so the same row can be selected again.
            long idAnterior = precoSelecionado()?.id ?? 0;
            grpbxPrecos.Text = regiao == null ? "Tabela de preços" : "Tabela de preços da região " + regiao.s_nome;
            // With no selected region the table is emptied without calling the DAO.
            listaPrecos = regiao == null ? new List<ProdutoRegiao>()
                : ProdutoRegiaoDao.ListaProdutos(new ProdutoRegiaoFiltro { id_regiao = regiao.id, l_s_tipos = tiposMarcados() });
            lvPrecos.BeginUpdate();
            lvPrecos.Items.Clear();
            foreach (ProdutoRegiao preco in listaPrecos)
            {
                ListViewItem item = new ListViewItem(preco.s_produto);
                item.SubItems.Add(preco.s_tipo_descricao);
                // "F" shows as Fornecedor; any other value, including null, shows as Marmoraria.
                item.SubItems.Add(preco.s_uso == "F" ? "Fornecedor" : "Marmoraria");
                item.SubItems.Add(Utils.formataValorReal(preco.n_preco_custo));
                item.SubItems.Add(Utils.formataValorReal(preco.n_preco_venda));
                item.SubItems.Add(preco.d_data_preco.ToString("dd/MM/yyyy"));
                item.Tag = preco;
                lvPrecos.Items.Add(item);
                // Reselects the row whose id matches the previous selection, so after saving a
                // price the same product stays selected.
                item.Selected = preco.id == idAnterior;
            }
            lvPrecos.EndUpdate();
            // Falls back to the first row when the previous product is no longer in the filtered
            // list.
            if (lvPrecos.Items.Count > 0 && lvPrecos.SelectedItems.Count == 0) lvPrecos.Items[0].Selected = true;
            Utils.zebrarListView(lvPrecos);
            mostraPrecoSelecionado();
        }

        private ProdutoRegiao precoSelecionado()
        {
            return lvPrecos.SelectedItems.Count > 0 ? (ProdutoRegiao)lvPrecos.SelectedItems[0].Tag : null;
        }

        private void mostraPrecoSelecionado()
        {
            ProdutoRegiao preco = precoSelecionado();
            txtPrecoCusto.Text = preco == null ? "" : Utils.formataValorRealSemSimbolo(preco.n_preco_custo);
            txtPrecoVenda.Text = preco == null ? "" : Utils.formataValorRealSemSimbolo(preco.n_preco_venda);
            btnSalvarPreco.Enabled = btnRemoverPreco.Enabled = preco != null;
        }

        private void lvDados_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of selection also raises this event while the list has no selected item.
            // Skipping that moment avoids clearing the price table in between.
            if (lvDados.SelectedItems.Count > 0) carregaPrecos();
        }

        private void lvPrecos_SelectedIndexChanged(object sender, EventArgs e)
        {
            mostraPrecoSelecionado();
        }

        private void chkTipo_CheckedChanged(object sender, EventArgs e)
        {
            carregaPrecos();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Regiao regiao = regiaoSelecionada();
            if (regiao == null) return;
            if (tiposMarcados().Count == 0)
            {
                Utils.showWarning("Marque os tipos de produto (pedra, acessório, acabamento) a importar.");
                return;
            }
            // The import request carries the region id and the same checked types used for the
            // listing filter.
            ApiResponse response = ProdutoRegiaoDao.ImportarProdutoCarga(new ImportarProdutoCargaRequest { id_regiao = regiao.id, l_s_tipos = tiposMarcados() });
            if (!response.Success)
            {
                Utils.showError(response.ErrorList.FirstOrDefault());
                return;
            }
            carregaPrecos();
        }

        private void txtPreco_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            decimal valor;
            // Normalizes the text when the box loses focus. "1234,5" becomes the formatted
            // 1234.50, while unparsable text such as "abc" becomes a formatted 0.
            txt.Text = Utils.formataValorRealSemSimbolo(decimal.TryParse(txt.Text, NumberStyles.Number, ptBR, out valor) ? valor : 0);
        }

        private void btnSalvarPreco_Click(object sender, EventArgs e)
        {
            ProdutoRegiao preco = precoSelecionado();
            decimal custo, venda;
            if (preco == null) return;
            // Both prices must parse with the pt-BR culture, or nothing is sent.
            if (!decimal.TryParse(txtPrecoCusto.Text, NumberStyles.Number, ptBR, out custo) || !decimal.TryParse(txtPrecoVenda.Text, NumberStyles.Number, ptBR, out venda))
            {
                Utils.showWarning("Informe o preço de custo e o preço de venda (ex.: 350,00).");
                return;
            }
            // The new prices are written into the listed object before the call; the reload that
            // follows replaces it with stored data.
            preco.n_preco_custo = custo;
            preco.n_preco_venda = venda;
            ApiResponse response = ProdutoRegiaoDao.AtualizarPrecos(preco);
            if (!response.Success)
            {
                Utils.showError(response.ErrorList.FirstOrDefault());
            }
            // The reload runs even after a failed update, so the boxes go back to the stored
            // prices.
            carregaPrecos();
        }

        private void btnRemoverPreco_Click(object sender, EventArgs e)
        {
            ProdutoRegiao preco = precoSelecionado();
            if (preco != null && Utils.showQuestion("Remover " + preco.s_produto + " da tabela de preços da região?"))
            {
                ApiResponse response = ProdutoRegiaoDao.Remover(preco.id);
                if (!response.Success)
                {
                    Utils.showError(response.ErrorList.FirstOrDefault());
                }
                // The reload runs whether or not the removal succeeded.
                carregaPrecos();
            }
        }
        #endregion
    }
}
