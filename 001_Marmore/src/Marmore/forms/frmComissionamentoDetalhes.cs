/*
 * Dialog that sets the commissioned person and commission percentage on the given pedido, lets the
 * user register a new commissioned person, and can turn off the company's prompt. carregar fills
 * the combo from the company's list and selects an entry, which fires
 * cmbComissionado_SelectedIndexChanged and loads that person's default percentage. OK runs gravar,
 * which writes the choice into the pedido object and, if the box is checked, updates the company
 * first on the server and then locally.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms
{
    public partial class frmComissionamentoDetalhes : Form
    {
        private readonly Pedido pedido;
        private List<Comissionado> comissionados;

        public frmComissionamentoDetalhes(Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            // For id 42 this shows "Pedido #00042"; an id of zero or less shows "Novo orçamento".
            lblSubtitle.Text = pedido.id > 0 ? "Pedido #" + pedido.id.ToString().PadLeft(5, '0') : "Novo orçamento";
            carregar(pedido.id_comissionado ?? 0);
            // Must run after carregar, because the selection made there resets the percentage to
            // the person's default; a percentage already stored on the pedido takes priority.
            if (pedido.n_porcentatem_comissao.HasValue)
            {
                nudPorcentagem.Value = pedido.n_porcentatem_comissao.Value;
            }
        }

        private void carregar(long idSelecionado)
        {
            // The selection handler reads this list, so it must be filled before an item is
            // selected.
            comissionados = ComissionadoDao.Filtro(new ComissionadoFiltro { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa });
            cmbComissionado.Items.Clear();
            // Value 0 is the "no indicação" entry; gravar treats only values above 0 as a real
            // person.
            cmbComissionado.Items.Add(new ComboboxItem { Text = "[Sem indicação]", Value = 0 });
            foreach (var c in comissionados)
            {
                cmbComissionado.Items.Add(new ComboboxItem { Text = c.s_nome, Value = c.id });
            }
            // An id not in the list, including 0, selects the placeholder. Setting SelectedItem
            // fires the selection handler.
            cmbComissionado.SelectedItem = cmbComissionado.Items.Cast<ComboboxItem>().FirstOrDefault(i => i.Value == idSelecionado) ?? cmbComissionado.Items[0];
        }

        private void cmbComissionado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbComissionado.SelectedItem == null)
                return;
            var c = comissionados.FirstOrDefault(x => x.id == ((ComboboxItem)cmbComissionado.SelectedItem).Value);
            // The placeholder has no match and gives 0. The default is capped because
            // NumericUpDown throws when set above Maximum: with the default Maximum of 100, a
            // stored 120 becomes 100.
            nudPorcentagem.Value = c != null ? Math.Min(c.n_porcetagem_comissao, nudPorcentagem.Maximum) : 0;
        }

        /// <summary>Cadastra o comissionado digitado com a porcentagem escolhida; devolve a mensagem do erro ou null.</summary>
        private string cadastrar()
        {
            // A name of only spaces is rejected.
            if (txtNovoNome.Text.Trim() == "")
                return "Informe o nome do comissionado";
            ApiResponse response = ComissionadoDao.Novo(new Comissionado
            {
                id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa,
                s_nome = txtNovoNome.Text.Trim(),
                n_porcetagem_comissao = nudPorcentagem.Value
            });
            if (!response.Success)
                return response.ErrorList.FirstOrDefault();
            txtNovoNome.Clear();
            // Reloading selects the new record, and its default percentage comes back into the
            // field.
            carregar(((Comissionado)response.data).id);
            return null;
        }

        /// <summary>Grava a indicação no pedido e, se pedido, deixa de perguntar ao abrir um novo orçamento.</summary>
        private string gravar()
        {
            var item = (ComboboxItem)cmbComissionado.SelectedItem;
            // With the placeholder selected, id, name and percentage are all cleared to null.
            pedido.id_comissionado = item.Value > 0 ? (long?)item.Value : null;
            pedido.s_comissionado = item.Value > 0 ? item.Text : null;
            pedido.n_porcentatem_comissao = item.Value > 0 ? (decimal?)nudPorcentagem.Value : null;
            if (chkNaoPerguntar.Checked)
            {
                var empresa = frmPrincipal.Global.usuarioLogado.empresa;
                ApiResponse response = EmpresaDao.UpdateComissionamentoInfo(new Empresa { id = empresa.id, b_perguntar_comissionamento = false });
                if (!response.Success)
                    return response.ErrorList.FirstOrDefault();
                // The local flags change only after the server update succeeds.
                empresa.b_perguntar_comissionamento = false;
                empresa.d_perguntar_comissionamento = DateTime.Now;
            }
            return null;
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            string erro = cadastrar();
            if (erro != null)
            {
                // On a warning the dialog stays open so the user can correct the name.
                Utils.showWarning(erro);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string erro = gravar();
            if (erro != null)
            {
                // The dialog stays open after an error.
                Utils.showError(erro);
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

        private void frmComissionamentoDetalhes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character; KeyPreview lets the form see it whichever control has
            // focus.
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
