/*
 * Loads plan records through PlanoDao into the in-memory listaPlanos, then builds the list view
 * from that cache, filtered by the text box. Typing in the filter only rebuilds the view and does
 * not call the DAO. New, edit and double-click open frmCadastraPlanoDetalhe as a modal dialog, and
 * delete asks for confirmation first. After a save or a delete, the list is loaded again, and the
 * affected row is reselected when its id is known.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Marmore.daos;
using Marmore.helpers;
using Marmoraria.dao;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraPlano : Form
    {
        /// <summary>
        /// Keeps the currency column independent of the machine culture; for example, 1500.5 is
        /// shown as "R$ 1.500,50".
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");

        /// <summary>
        /// Holds the result of the last load; it becomes an empty list when the load fails, so
        /// filtering and display never see null.
        /// </summary>
        private List<Plano> listaPlanos = new List<Plano>();

        public frmCadastraPlano()
        {
            InitializeComponent();
        }

        private void frmCadastraPlano_Load(object sender, EventArgs e)
        {
            atualizar();
        }

        private void frmCadastraPlano_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Notifies the main MDI form only when this form was opened as its child, passing the
            // Tag as a string key.
            if (this.MdiParent != null)
                ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        private void frmCadastraPlano_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview is set on the form, so this works while a child
            // control has focus.
            if (e.KeyChar == 27) Close();
        }

        /// <summary>
        /// selecionarId is passed through to montaListView, so a row can be reselected after the
        /// reload.
        /// </summary>
        private void atualizar(long? selecionarId = null)
        {
            ApiResponse retorno = PlanoDao.Lista();
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList?.FirstOrDefault() ?? "Não foi possível carregar os planos.");
                listaPlanos = new List<Plano>();
            }
            else
            {
                // A null payload is treated as no plans.
                listaPlanos = (List<Plano>)retorno.data ?? new List<Plano>();
            }

            montaListView(selecionarId);
        }

        private void montaListView(long? selecionarId = null)
        {
            // Matching is a case-insensitive substring test on description or code, and null
            // fields count as empty; "ouro" matches a description "Plano Ouro".
            string filtro = txtFiltroDescricao.Text.Trim().ToLower();
            IEnumerable<Plano> lista = listaPlanos;
            if (filtro.Length > 0)
            {
                lista = lista.Where(w =>
                    (w.s_descricao ?? "").ToLower().Contains(filtro) ||
                    (w.s_codigo ?? "").ToLower().Contains(filtro));
            }

            // Clearing drops any selection, so the buttons are updated at the end.
            lvDados.BeginUpdate();
            lvDados.Items.Clear();

            foreach (Plano plano in lista)
            {
                ListViewItem item = new ListViewItem(plano.s_codigo);
                item.SubItems.Add(plano.s_descricao);
                item.SubItems.Add(frmCadastraPlanoDetalhe.DescricaoPeriodicidade(plano.s_periodicidade));
                item.SubItems.Add(frmCadastraPlanoDetalhe.DescricaoCobranca(plano.s_tipo_cobranca));
                item.SubItems.Add(plano.n_valor.ToString("C", ptBR));
                item.SubItems.Add(plano.b_trial ? "Sim" : "Não");
                item.SubItems.Add(plano.b_renovacao_automatica ? "Sim" : "Não");
                item.SubItems.Add(plano.b_ativo ? "Sim" : "Não");
                item.Tag = plano;
                lvDados.Items.Add(item);

                // A row is reselected only if its id passes the current filter; otherwise nothing
                // is selected.
                if (selecionarId.HasValue && plano.id == selecionarId.Value)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                }
            }

            lvDados.EndUpdate();
            Utils.zebrarListView(lvDados);

            // Every Tag is a Plano set in the loop above; inactive plans get gray text after the
            // striping is applied.
            foreach (ListViewItem item in lvDados.Items)
            {
                if (!((Plano)item.Tag).b_ativo)
                    item.ForeColor = Color.Gray;
            }

            controlaEstadoBotoes();
        }

        private void controlaEstadoBotoes()
        {
            bool selecionado = lvDados.SelectedItems.Count > 0;

            habilitaDesabilitaBotao(btnEditar, btnEditarEnabled, btnEditarDisabled, selecionado);
            habilitaDesabilitaBotao(btnRemover, btnRemoverEnabled, btnRemoverDisabled, selecionado);
        }

        /// <summary>
        /// Plain PictureBoxes act as buttons, and the hidden PictureBoxes only supply the enabled
        /// and disabled images.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        private Plano planoSelecionado()
        {
            // MultiSelect is off, so there is at most one selected row.
            if (lvDados.SelectedItems.Count <= 0) return null;
            return (Plano)lvDados.SelectedItems[0].Tag;
        }

        private void abrirDetalhe(Plano plano)
        {
            using (frmCadastraPlanoDetalhe detalhe = new frmCadastraPlanoDetalhe(plano))
            {
                // The list is reloaded only when the dialog returns OK; a null PlanoSalvo reloads
                // without selecting a row.
                if (detalhe.ShowDialog(this) == DialogResult.OK)
                    atualizar(detalhe.PlanoSalvo?.id);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // A null plan opens the dialog for a new record.
            abrirDetalhe(null);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            Plano plano = planoSelecionado();
            if (plano != null) abrirDetalhe(plano);
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            btnEditar_Click(sender, e);
        }

        private void lvDados_SelectedIndexChanged(object sender, EventArgs e)
        {
            controlaEstadoBotoes();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            Plano plano = planoSelecionado();
            if (plano == null) return;

            if (!Utils.showQuestion("Confirma a exclusão do plano " + plano.s_descricao + "?")) return;

            ApiResponse retorno = PlanoDao.Excluir(plano.id);
            if (!retorno.Success)
            {
                Utils.showError(retorno.ErrorList?.FirstOrDefault() ?? "Não foi possível excluir o plano.");
                return;
            }

            // No id is passed, because the deleted row no longer exists.
            atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Keeps the current selection across a manual refresh.
            atualizar(planoSelecionado()?.id);
        }

        private void txtFiltroDescricao_TextChanged(object sender, EventArgs e)
        {
            montaListView();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        public class CustomTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                // Outside design mode, this one message is answered with 1 and skips default
                // handling; every other message goes to the base control.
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
