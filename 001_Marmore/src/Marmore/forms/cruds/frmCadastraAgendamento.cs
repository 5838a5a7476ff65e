/*
 * Shows one company's visit appointments for the single day chosen in the date picker. atualizar
 * reloads them from AgendamentoDao, fills the list and then sets button state, in that order; it
 * runs on load, on a date change, after the detail dialog closes and after a successful removal.
 * Typing in the client filter restarts a 500 ms designer timer, whose tick filters the loaded list
 * in memory without calling the DAO again. Printing fills HTML templates with company data and the
 * rows currently shown, converts them to a PDF in the temp folder with iText and opens it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using model.Filtro;
using Marmoraria.dao;
using Marmore.helpers;
using Marmore.daos;
using Marmore.forms.cruds;
using System.IO;
using System.Configuration;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraAgendamento : Form
    {
        /// <summary>
        /// Both fields hold the same list instance, assigned together in carregaDadosLista; the
        /// name filter builds a new list and never changes either field.
        /// </summary>
        private List<Agendamento> listaAgendamentos;
        private List<Agendamento> listaAgendamentosBase;

        private Control mainControl;


        public frmCadastraAgendamento()
        {
            InitializeComponent();
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview, set in the designer, lets the form see keys
            // before its controls. The form closes only when a tab other than the list page is
            // selected.
            if (e.KeyChar == 27 && tbctrlDados.SelectedTab != tbpgListaConsulta)
            {
                this.Close();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void controlaEstadoBotoes()
        {
            // These buttons are enabled only when the last load returned at least one appointment.
            // The check reads listaAgendamentos, not the filtered rows, so a filter that matches
            // nothing leaves them enabled.
            habilitaDesabilitaBotao(btnEditar, btnEditarEnabled, btnEditarDisabled, ((listaAgendamentos != null) && (listaAgendamentos.Count > 0)));
            habilitaDesabilitaBotao(btnRemover, btnRemoverEnabled, btnRemoverDisabled, ((listaAgendamentos != null) && (listaAgendamentos.Count > 0)));
            habilitaDesabilitaBotao(btnImprimir, btnImprimirEnabled, btnImprimirDisabled, ((listaAgendamentos != null) && (listaAgendamentos.Count > 0)));
        }

        /// <summary>
        /// The hidden Enabled/Disabled picture boxes only hold images; the visible button copies
        /// the image of the one that matches its new state.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            atualizar();
        }

        private void atualizar()
        {
            // The order matters because controlaEstadoBotoes reads the list that carregaDadosLista
            // has just replaced.
            carregaDadosLista();
            montaListView(listaAgendamentos);
            controlaEstadoBotoes();
        }

        private void carregaDadosLista()
        {

            AgendamentoFiltro filtro = new AgendamentoFiltro();
            filtro.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            // Both bounds get the same picker value, including its time of day, so the query
            // covers the one chosen date.
            filtro.d_data_inicio = dpDataEntrega.Value;
            filtro.d_data_fim = dpDataEntrega.Value;


            // Rows are sorted by appointment date in ascending order before they are shown or
            // filtered.
            listaAgendamentos = AgendamentoDao.ListaAgendamentos(filtro).OrderBy(w => w.d_data_agendamento).ToList();
            listaAgendamentosBase = listaAgendamentos;
        }

        private void montaListView(List<Agendamento> listaDados)
        {
            lvDados.Items.Clear();
            lvDados.BeginUpdate();
            // A null list leaves the view empty without throwing.
            if (listaDados != null)
            {
                foreach (Agendamento dado in listaDados)
                {
                    ListViewItem itemLista = new ListViewItem();
                    itemLista.Text = dado.id.ToString();
                    itemLista.SubItems.Add(dado.s_cliente);
                    itemLista.SubItems.Add(dado.d_data_agendamento.ToString("dd/MM/yyyy"));
                    itemLista.SubItems.Add(dado.s_periodo);
                    itemLista.SubItems.Add(dado.s_endereco);
                    // Columns follow the designer order: s_telefone goes under "Celular ( Whatsapp
                    // )", s_telefone3 under "Celular" and s_telefone2 under "Telefone
                    // Residencial".
                    itemLista.SubItems.Add(dado.s_telefone);
                    itemLista.SubItems.Add(dado.s_telefone3);
                    itemLista.SubItems.Add(dado.s_telefone2);
                    itemLista.SubItems.Add(dado.s_observacao);
                    // The Tag keeps the whole record, so editar, btnRemover_Click and imprimir
                    // read their data from the row rather than from the lists.
                    itemLista.Tag = dado;

                    lvDados.Items.Add(itemLista);
                }
            }
            lvDados.EndUpdate();

            if ((listaDados != null) && (listaDados.Count > 0))
            {
                // The first row is preselected, so Edit or Remove acts on it even if the user
                // never clicks a row.
                lvDados.Items[0].Selected = true;
            }
            Utils.zebrarListView(lvDados);
        }

        /// <summary>
        /// The cast assumes the form was opened as an MDI child of frmPrincipal; it passes its own
        /// Tag so the parent knows which child closed.
        /// </summary>
        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((frmPrincipal)MdiParent).mdiChidlClosed((string)Tag);
        }

        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
            List<Agendamento> listaDadosAux = listaAgendamentosBase;
            // The timer is stopped first, so each pause in typing filters once instead of on every
            // interval.
            tmrConsultaDados.Enabled = false;

            if (txtFiltroNome.Text.Trim() == "")
            {
                listaDadosAux = listaAgendamentosBase;
            }
            else if (txtFiltroNome.Text.Trim() != "")
            {
                // The match is a case-insensitive substring on the untrimmed text. For example,
                // "sil" matches "Silva", but "sil " with a trailing space does not. Blank text
                // restores the full loaded list.
                listaDadosAux = listaAgendamentos.Where(q => q.s_cliente.ToUpper().Contains(txtFiltroNome.Text.ToUpper())).ToList();
            }

            montaListView(listaDadosAux);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            (new frmCadastraAgendamentoDetalhes(0, null)).ShowDialog();
            // ShowDialog blocks, so the reload runs only after the dialog closes, whatever the
            // user did there.
            atualizar();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            editar();
            atualizar();
        }

        private void editar()
        {
            if (lvDados.SelectedItems.Count > 0)
            {
                (new frmCadastraAgendamentoDetalhes(((Agendamento)lvDados.SelectedItems[0].Tag).id, null)).ShowDialog();
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Because of short-circuiting, the confirmation is asked only when a row is selected.
            if (lvDados.SelectedItems.Count > 0 && Utils.showQuestion("Confirma a desmarmar a visita slecionada?"))
            {
                ApiResponse response = AgendamentoDao.RemoveAgendamento(((Agendamento)lvDados.SelectedItems[0].Tag).id);
                if (response.Success)
                {
                    atualizar();
                }
                else
                {
                    // Only the first error returned is shown.
                    Utils.showError(response.ErrorList.FirstOrDefault());
                }
            }
        }


        private void txtFiltroNome_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Disabling and then re-enabling restarts the 500 ms count, so filtering happens 500
            // ms after the last key.
            tmrConsultaDados.Enabled = false;
            tmrConsultaDados.Enabled = true;
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            editar();
            atualizar();
        }

        private void txtPedido_KeyPress(object sender, KeyPressEventArgs e)
        {
            tmrConsultaDados.Enabled = false;
            tmrConsultaDados.Enabled = true;
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnDataMenos_Click(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, which reloads the list, so no explicit atualizar
            // is needed here.
            dpDataEntrega.Value = dpDataEntrega.Value.AddDays(-1);
        }

        private void btnDataMais_Click(object sender, EventArgs e)
        {
            dpDataEntrega.Value = dpDataEntrega.Value.AddDays(1);
        }

        private void dpDataEntrega_ValueChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            imprimir();
        }

        private void imprimir()
        {
            try
            {
                // Templates are read from a Template folder under the startup path. A missing file
                // or a failed conversion lands in the catch and is shown as a message.
                string html = System.IO.File.ReadAllText(System.IO.Path.Combine(Application.StartupPath, "Template", "modelo_visita.html"));

                StringBuilder htmlVisitas = new StringBuilder();

                Empresa empresa = EmpresaDao.ObtemEmpresa(frmPrincipal.Global.usuarioLogado.id_empresa);
                // The pieces are joined as they are, with no separator added, so the configured
                // base URL must already end where "Static/" can follow.
                string url_logo = ConfigurationManager.AppSettings["BackendBaseApiURL"] + "Static/" + empresa.s_path_logo;

                html = html.Replace("[NOME_EMPRESA]", empresa.s_nome.ToUpper());
                html = html.Replace("[ENDERECO_ESTABELECIMENTO]", empresa.s_logradouro + ", " + empresa.n_numero.ToString(
                    ) + ", " + empresa.s_cidade + "/" + empresa.s_estado);
                html = html.Replace("[CONTATO_ESTABELECIMENTO]", empresa.s_telefone);
                html = html.Replace("[URL_LOGO]", url_logo);

                html = html.Replace("[DATA_BASE]", dpDataEntrega.Value.ToString("dd/MM/yyyy"));

                Agendamento itemLista = null;
                // The loop reads the rows currently in the list, so the printout follows the
                // active name filter.
                if (lvDados.Items.Count > 0)
                {
                    string templateVisita = System.IO.File.ReadAllText(System.IO.Path.Combine(Application.StartupPath, "Template", "loop_visita.html"));
                    string htmlVisita = templateVisita.Clone() as string;
                    for (int i = 0; i < lvDados.Items.Count; i++)
                    {
                        itemLista = (Agendamento)lvDados.Items[i].Tag;
                        htmlVisita = htmlVisita.Replace("[NOME_CLIENTE]", itemLista.s_cliente.ToUpper());
                        htmlVisita = htmlVisita.Replace("[TELEFONE_CLIENTE]", itemLista.s_telefone);
                        htmlVisita = htmlVisita.Replace("[ENDERECO_CLIENTE]", itemLista.s_endereco);
                        htmlVisita = htmlVisita.Replace("[PERIODO_CLIENTE]", itemLista.s_periodo);
                        htmlVisita = htmlVisita.Replace("[OBSERVACAO_CLIENTE]", itemLista.s_observacao);

                        htmlVisitas.Append(htmlVisita);
                        // htmlVisita is reset to the unfilled template after each append, because
                        // its placeholders were already replaced for the previous row.
                        htmlVisita = templateVisita.Clone() as string;
                    }
                }




                html = html.Replace("[LISTA_VISITAS]", htmlVisitas.ToString());




                // The file name is fixed, and the old file is deleted first; otherwise
                // OpenOrCreate would leave trailing bytes from a longer earlier PDF.
                string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "visitas.pdf");
                if (System.IO.File.Exists(arquivo))
                {
                    System.IO.File.Delete(arquivo);
                }
                using (var arquivoPDF = System.IO.File.Open(arquivo, System.IO.FileMode.OpenOrCreate))
                {
                    var convertProperties = new iText.Html2pdf.ConverterProperties();

                    iText.Html2pdf.HtmlConverter.ConvertToPdf(html, arquivoPDF, convertProperties);
                }

                // Starting the file path opens it in the system's default PDF viewer.
                System.Diagnostics.Process.Start(arquivo);

            }
            catch (Exception ex)
            {
                Utils.showError(ex.Message);
            }
        }

        public class CustomTabControl : TabControl
        {
            /// <summary>
            /// Outside design mode, TCM_ADJUSTRECT is answered with 1 and not passed to the base
            /// control. This skips the usual adjustment for the tab strip, so pages fill the whole
            /// control, while the designer still sees normal tabs.
            /// </summary>
            private const int TCM_ADJUSTRECT = 0x1328;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == TCM_ADJUSTRECT && !this.DesignMode)
                {
                    m.Result = (IntPtr)1;
                    return;
                }
                base.WndProc(ref m);
            }
        }
    }
}
