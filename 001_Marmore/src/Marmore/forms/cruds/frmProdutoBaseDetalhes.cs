/*
 * Creates or edits a base product in a dialog. The constructor only stores the id. The Load
 * handler fills the four combos, then either fetches the product (id above zero) or builds a new
 * one with default origin, brand and type, and copies it into the controls. A photo picked with
 * btnFoto is only previewed and remembered by path until OK. OK copies the controls back into the
 * product and calls update or insert with that path, closing with OK only on success.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using D = Marmoraria.dao.Dominio.Dominio;

namespace Marmore.forms.cruds
{
    public partial class frmProdutoBaseDetalhes : Form
    {
        private readonly long id;
        private ProdutoBase produto;
        /// <summary>
        /// Stays null unless the user picks a file, so saving without choosing a photo passes null
        /// as the path.
        /// </summary>
        private string caminhoFoto;

        public frmProdutoBaseDetalhes(long id)
        {
            InitializeComponent();
            this.id = id;
        }

        /// <summary>
        /// A BindingSource over a dictionary enumerates KeyValuePair entries, so the combo shows
        /// each Value and SelectedValue returns the Key.
        /// </summary>
        private static void carregaCombo(ComboBox combo, Dictionary<string, string> itens)
        {
            combo.DataSource = new BindingSource(itens, null);
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
        }

        private void frmProdutoBaseDetalhes_Load(object sender, EventArgs e)
        {
            cmbTipoPedra.DataSource = ProdutoBaseDao.ListaTiposPedra();
            cmbTipoPedra.DisplayMember = "s_descricao";
            cmbTipoPedra.ValueMember = "id";
            // Brands are bound by name on both sides, matching s_marca, which holds a name rather
            // than an id.
            cmbMarca.DataSource = ProdutoBaseDao.ListaMarcaPedras();
            cmbMarca.DisplayMember = "s_nome";
            cmbMarca.ValueMember = "s_nome";
            carregaCombo(cmbOrigem, new Dictionary<string, string> { { D.Produto.OrigemPedra.Nacional, "Nacional" }, { D.Produto.OrigemPedra.Importada, "Importado" } });
            carregaCombo(cmbTipoProduto, new Dictionary<string, string> { { D.Produto.Tipo.Pedra, "Pedra" }, { D.Produto.Tipo.Acessorio, "Acessório" }, { D.Produto.Tipo.Acabamento, "Acabamento" } });

            produto = id > 0 ? ProdutoBaseDao.GetById(id) : new ProdutoBase
            {
                s_origem = D.Produto.OrigemPedra.Nacional,
                s_marca = D.Produto.MarcaPedra.Generica,
                s_tipo_produto = D.Produto.Tipo.Pedra
            };
            lblStatus.Text = id > 0 ? "Editando #" + id : "Inserindo";
            txtDescricao.Text = produto.s_descricao;
            txtApelido.Text = produto.s_apelido;
            // Set only for a real stone type, so a new product leaves the combo on the item the
            // binding selected.
            if (produto.id_tipo_pedra > 0) cmbTipoPedra.SelectedValue = produto.id_tipo_pedra;
            // Null fields fall back to the same defaults used for a new product.
            cmbMarca.SelectedValue = produto.s_marca ?? D.Produto.MarcaPedra.Generica;
            cmbOrigem.SelectedValue = produto.s_origem ?? D.Produto.OrigemPedra.Nacional;
            cmbTipoProduto.SelectedValue = produto.s_tipo_produto ?? D.Produto.Tipo.Pedra;
            if (!string.IsNullOrEmpty(produto.s_url_foto))
            {
                // LoadAsync fetches the image in the background, so opening the form does not wait
                // on it.
                pbFoto.LoadAsync(produto.s_url_foto);
            }
        }

        private void btnFoto_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp|Todos os arquivos|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    caminhoFoto = dlg.FileName;
                    // The file is previewed now but only sent with the product on OK.
                    pbFoto.LoadAsync(caminhoFoto);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            produto.s_descricao = txtDescricao.Text.Trim();
            produto.s_apelido = txtApelido.Text.Trim();
            // An empty combo yields a null SelectedValue, stored as 0.
            produto.id_tipo_pedra = cmbTipoPedra.SelectedValue == null ? 0 : Convert.ToInt64(cmbTipoPedra.SelectedValue);
            produto.s_marca = (string)cmbMarca.SelectedValue;
            produto.s_origem = (string)cmbOrigem.SelectedValue;
            produto.s_tipo_produto = (string)cmbTipoProduto.SelectedValue;

            // Uses the loaded product's id, not the form's, to choose between update and insert.
            ApiResponse response = produto.id > 0 ? ProdutoBaseDao.Atualiza(produto, caminhoFoto) : ProdutoBaseDao.Novo(produto, caminhoFoto);
            if (!response.Success)
            {
                Utils.showError(response.ErrorList.FirstOrDefault());
                return;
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
