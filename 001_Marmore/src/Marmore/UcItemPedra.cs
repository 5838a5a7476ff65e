/*
 * A user control that edits one stone piece of an order. linkItem copies a PedidoItemPeca into the
 * fields and stores that same object in the Tag of every child control. The shared change handler
 * reads the object back from the sender's Tag, writes all field values into it and passes it to
 * the parent frmPedras through changeCurrentItem. The add and remove icons also call into that
 * form. linkItem must run before edits are written back: until then the Tags are null, so the
 * handler returns at once, and parentForm is unset.
 */
using model;
using Marmoraria.dao.Filtro;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Marmore.forms;
using System.Collections.Generic;
namespace Marmore
{
    public partial class UcItemPedra : UserControl
    {
        /// <summary>
        /// Set by linkItem. Every handler that uses it casts it to frmPedras, so it must be that
        /// form type.
        /// </summary>
        private Form parentForm;
        private string s_unicade_calculadora;
        /// <summary>
        /// linkItem reads this to pick the dimension format, so set it before calling linkItem.
        /// </summary>
        public string UnidadeCalculadora { get { return s_unicade_calculadora; } set { s_unicade_calculadora = value; } }

        /// <summary>
        /// Background shown by linkItem for items whose b_modificado flag is set.
        /// </summary>
        private Color corItemModificado = System.Drawing.Color.FromArgb(165, 214, 167);
        private Color corItemSelecionado = System.Drawing.Color.FromArgb(74, 144, 226);

        public UcItemPedra()
        {
            InitializeComponent();

            // The list comes from the global cache at construction time, so the cache must already
            // be loaded when the control is created.
            atualizaCombos();
        }

        private void atualizaCombos()
        {
            cmbAcabamento.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbAcabamento.AutoCompleteSource = AutoCompleteSource.CustomSource;
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();
            getData(col);
            cmbAcabamento.AutoCompleteCustomSource = col;

            List<Produto> lstAcabamentos = new List<Produto>();
            // A placeholder with id 0 at index 0. The change handler treats any id of 0 or less as
            // no finish and stores null.
            Produto itemSelecione = new Produto { id = 0, s_descricao = "[Selecione]" };
            lstAcabamentos.Add(itemSelecione);
            lstAcabamentos.AddRange(frmPrincipal.Global.cahe.Acabamentos);
            cmbAcabamento.ValueMember = "id";
            cmbAcabamento.DisplayMember = "s_descricao";
            cmbAcabamento.DataSource = lstAcabamentos;
        }

        private void getData(AutoCompleteStringCollection dataCollection)
        {
            ProdutoFiltro filtro = new ProdutoFiltro
            {
                b_ativo = true,
                id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                s_tipo = Marmoraria.dao.Dominio.Dominio.Produto.Tipo.Acabamento
            };

            //os dados para adc na colection
            string[] strings =
                              (from w in frmPrincipal.Global.cahe.Acabamentos
                               select w.s_descricao).ToArray();

            // Suggestions are only the descriptions of the cached finishes, in cache order.
            dataCollection.AddRange(strings);
        }

        public void linkItem(PedidoItemPeca pedra, ref List<PedidoItemPeca> listaPedras, Form parentForm)
        {
            // Setting these values fires the change handlers wired in the designer. On the first
            // call the Tags are still null, so those events return without writing half-filled
            // values into pedra.
            nmupdQuant.Value = pedra.n_quantidade;
            // For "CM" or "MT", four decimals are shown, e.g. 1.5 becomes "1.5000". Any other unit
            // is rounded to a whole number with group separators, e.g. 1234.6 becomes "1,235" in
            // an en-US culture.
            if (s_unicade_calculadora == "CM" || s_unicade_calculadora == "MT")
            {
                txtComp.Text = pedra.n_comprimento.ToString("0.0000");
                txtLarg.Text = pedra.n_largura.ToString("0.0000");
            }
            else
            {
                txtComp.Text = pedra.n_comprimento.ToString("N0");
                txtLarg.Text = pedra.n_largura.ToString("N0");
            }
            txtObs.Text = pedra.s_obs;
            chkCompRodape.Checked = pedra.b_acabamento_inferior;
            chkLargEsq.Checked = pedra.b_acabamento_esquerda;
            chkLargDir.Checked = pedra.b_acabamento_direita;
            chkCompTop.Checked = pedra.b_acabamento_superior;
            chkServico.Checked = pedra.b_servico;
            txtValorPeca.Text = pedra.n_total.ToString("N2");
            // With an empty finish, the combo keeps the item chosen by the data binding, normally
            // the placeholder.
            if (!string.IsNullOrEmpty(pedra.s_acabamento))
            {
                cmbAcabamento.Text = pedra.s_acabamento;
            }

            //guarda o objeto do item à pedra. ela será colocada como tag do botão remover (X)
            picbxAdicionar.Tag = pedra;
            picbxRemover.Tag = pedra;
            this.Tag = pedra;

            //Associa os campos ao item da pedida. Evento vai utilizar tag como referência.
            associaControleTag(nmupdQuant, pedra);
            associaControleTag(txtComp, pedra);
            associaControleTag(txtLarg, pedra);
            associaControleTag(txtObs, pedra);
            associaControleTag(chkCompRodape, pedra);
            associaControleTag(chkLargEsq, pedra);
            associaControleTag(chkLargDir, pedra);
            associaControleTag(chkCompTop, pedra);
            associaControleTag(cmbAcabamento, pedra);
            associaControleTag(picbxAdicionar, pedra);
            associaControleTag(picbxRemover, pedra);
            associaControleTag(chkServico, pedra);
            associaControleTag(txtValorPeca, pedra);

            // Stored last, so the changeCurrentItem call at the end of the change handler has a
            // form to notify.
            this.parentForm = parentForm;

            this.BackColor = pedra.b_modificado ? corItemModificado : Color.White;
        }

        private void associaControleTag(Control control, PedidoItemPeca objetoPedra)
        {
            control.Tag = objetoPedra;
        }

        public void AddItem()
        {
            (parentForm as frmPedras).adicionaNovoItem();
        }

        private void picbxAdicionar_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        /// <summary>
        /// The clicked icon's Tag identifies which item the parent removes.
        /// </summary>
        private void picbxRemover_Click(object sender, EventArgs e)
        {
            (parentForm as frmPedras).removeItem((PedidoItemPeca)((PictureBox)sender).Tag);
        }

        private void nmupdQuant_Enter(object sender, EventArgs e)
        {
            PedidoItemPeca itemEditando = ((Control)sender).Tag as PedidoItemPeca;
        }

        private void nmupdQuant_Leave(object sender, EventArgs e)
        {
            // Shared by the value, text, check and combo events of every field; the sender's Tag
            // selects the item to update.
            PedidoItemPeca itemEditando = ((Control)sender).Tag as PedidoItemPeca;
            if (itemEditando == null)
                return;

            // Always between 1 and 9999, the limits set in the designer.
            itemEditando.n_quantidade = (int)nmupdQuant.Value;

            // Empty or half-typed text makes Parse throw. The catch keeps the previous dimensions
            // while the remaining fields are still written below.
            try
            {
                itemEditando.n_comprimento = decimal.Parse(txtComp.Text);
                itemEditando.n_largura = decimal.Parse(txtLarg.Text);
            }
            catch (Exception ex)
            {
                //sem log
            }

            itemEditando.s_obs = txtObs.Text;
            itemEditando.b_acabamento_inferior = chkCompRodape.Checked;
            itemEditando.b_acabamento_esquerda = chkLargEsq.Checked;
            itemEditando.b_acabamento_direita = chkLargDir.Checked;
            itemEditando.b_acabamento_superior = chkCompTop.Checked;
            itemEditando.b_servico = chkServico.Checked;

            itemEditando.s_acabamento = cmbAcabamento.Text;

            // Placeholder id 0 is stored as null. A positive id, e.g. 5, is kept, and the three
            // finish prices are reset to 0 on every write.
            if (cmbAcabamento.SelectedValue != null)
            {
                itemEditando.id_produto_acabamento = long.Parse(cmbAcabamento.SelectedValue.ToString());
                if (itemEditando.id_produto_acabamento <= 0)
                {
                    itemEditando.id_produto_acabamento = null;
                }
                else
                {
                    itemEditando.n_preco_custo_acabamento = 0;
                    itemEditando.n_preco_venda_acabamento = 0;
                    itemEditando.n_preco_venda_acabamento_original = 0;
                }
            }

            (parentForm as frmPedras).changeCurrentItem(itemEditando);
        }

        /// <summary>
        /// Clears the three finish prices of the tagged item and returns early when there is no
        /// Tag.
        /// </summary>
        private void cmbAcabamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            PedidoItemPeca itemEditando = ((Control)sender).Tag as PedidoItemPeca;
            if (itemEditando == null)
                return;

            itemEditando.n_preco_custo_acabamento = 0;
            itemEditando.n_preco_venda_acabamento = 0;
            itemEditando.n_preco_venda_acabamento_original = 0;
        }
    }
}
