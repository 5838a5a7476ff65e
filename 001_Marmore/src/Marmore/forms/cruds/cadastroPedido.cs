/*
 * Lists a company's orders (pedidos) in a grid and lets the user filter, sort, create, edit,
 * remove, cancel or send them back to PO. Every filter control calls atualizar. atualizar builds a
 * PedidoFiltro from the controls, runs PedidoDao.ListaPedido on a worker task, and returns the
 * result to the UI thread. The result is kept in listaPedidosBase. The client-name text filter and
 * column sorting are then applied in memory, giving listaPedidos, which montaListView draws. A
 * busy flag plus a pending flag merge overlapping refresh requests into one follow-up fetch.
 * Checkbox filter states are saved to a JSON file on close and restored on load.
 */
using Guna.UI2.WinForms;
using KellermanSoftware.CompareNetObjects;
using Marmore.daos;
using Marmore.helpers;
using model;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmCadastraPedido : Form
    {
        /// <summary>
        /// Rows currently shown in lvDados, after the name filter; edit/remove buttons are enabled
        /// only when this is non-null and non-empty.
        /// </summary>
        private List<Pedido> listaPedidos;
        /// <summary>
        /// Last list returned by the server for a non-id search, before the client-name filter;
        /// sorting and name filtering work on this copy without refetching.
        /// </summary>
        private List<Pedido> listaPedidosBase;
        private Control mainControl;
        /// <summary>
        /// Sort column expression sent to the server in montaFiltroBase and also used by
        /// ordenaListaBase to pick the in-memory sort key.
        /// </summary>
        private string ordenacao;
        /// <summary>
        /// Either "asc" or "desc"; starts as "desc", so the first header click switches to "asc".
        /// </summary>
        private string ordenacaoSentido;

        private readonly NLog.Logger _logger;

        /// <summary>
        /// True while a fetch is running; atualizar checks it to avoid starting a second concurrent
        /// query.
        /// </summary>
        private bool _carregando = false;
        /// <summary>
        /// Set when atualizar is called during a fetch; finalizaCarregamento then runs exactly one
        /// more fetch, however many calls arrived meanwhile.
        /// </summary>
        private bool _refetchPendente = false;
        /// <summary>
        /// Control that had focus when the filter group was disabled, given focus back by
        /// restaurarFoco.
        /// </summary>
        private Control _controleComFocoAntesDoCarregamento;

        public frmCadastraPedido()
        {
            InitializeComponent();
            this.tbctrlDados.SelectedTab = tbpgListaConsulta;
            this._logger = NLog.LogManager.GetCurrentClassLogger();
            this.ordenacao = "p.id";
            this.ordenacaoSentido = "desc";

            // The handler is detached while the default start date and its checkbox are set, so
            // building the form does not start a query before Load.
            this.dpDataPOInicio.ValueChanged -= dpDataPOInicio_ValueChanged;
            // Default PO start date is the first day of the current month; on the 17th of a month
            // the filter starts on the 1st of that month.
            this.dpDataPOInicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dpDataPOInicio.Checked = true;
            this.dpDataPOInicio.ValueChanged += dpDataPOInicio_ValueChanged;
        }

        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so character code 27 (Escape) closes the form from whichever
            // control has focus.
            if (e.KeyChar == 27)
                this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void controlaEstadoBotoes()
        {
            // Edit and remove are usable only when at least one row is listed; print is always
            // shown disabled.
            this.habilitaDesabilitaBotao(this.btnEditar, this.btnEditarEnabled, this.btnEditarDisabled, this.listaPedidos != null && this.listaPedidos.Count > 0);
            this.habilitaDesabilitaBotao(this.btnRemover, this.btnRemoverEnabled, this.btnRemoverDisabled, this.listaPedidos != null && this.listaPedidos.Count > 0);
            this.habilitaDesabilitaBotao(this.btnImprimir, this.btnImprimirEnabled, this.btnImprimirDisabled, false);
        }

        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            // The visible button takes its picture from one of two hidden template picture boxes,
            // so swapping state is just swapping images.
            botao.Image = habilitado ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is a protected property on Control, so it is set through reflection
            // to reduce flicker when the list is repainted.
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, this.lvDados, new object[1]
            {
         true
            });
            // Restoring saved checkboxes fires their CheckedChanged handlers, each calling
            // atualizar. The first call starts a fetch, and the rest only set _refetchPendente, so
            // this yields one load plus at most one follow-up.
            this.carregarConfiguracoes_checkBox();
            this.atualizar();
        }

        private void setControlesFiltroHabilitados(bool habilitado) { grpbxFiltros.Enabled = habilitado; }

        private void atualizar()
        {
            // Reentrancy guard: a request made during a fetch is remembered, not run in parallel,
            // so results cannot arrive out of order.
            if (_carregando) { _refetchPendente = true; return; }
            _carregando = true;

            // The filter group is disabled only for list searches; when an order number is typed
            // the box stays enabled and usable during the fetch.
            bool desabilitarControles = this.txtFiltroPedido.Text.Trim() == "";
            if (desabilitarControles)
            {
                _controleComFocoAntesDoCarregamento = this.ActiveControl;
                setControlesFiltroHabilitados(false);
            }

            this._logger.Info("Carregando lista de pedidos...");
            var filtro = this.montaFiltroBase();
            // Captured before the task starts because montaFiltroBase sets id only for a numeric
            // order number; this decides which list the result fills.
            bool buscaPorId = filtro.id.HasValue;

            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // Runs on a thread-pool thread; every control access afterwards must go
                    // through executarNaUiThread.
                    var resultado = PedidoDao.ListaPedido(filtro);
                    this.executarNaUiThread(() =>
                    {
                        if (buscaPorId)
                        {
                            // An id search shows its result directly, bypassing listaPedidosBase
                            // and the name filter; a null result becomes an empty list.
                            this.listaPedidos = resultado ?? new List<Pedido>();
                            this.montaListView(this.listaPedidos);
                            this.controlaEstadoBotoes();
                        }
                        else
                        {
                            // For list searches the raw result replaces the base list, and the
                            // current client-name text is reapplied on top of it.
                            this.listaPedidosBase = resultado;
                            this.aplicaFiltroTextoEAtualizaGrid();
                        }
                        // Runs in both the success and error paths so the busy flag is cleared and
                        // controls are re-enabled either way.
                        this.finalizaCarregamento(desabilitarControles);
                    });
                }
                catch (Exception ex)
                {
                    this.executarNaUiThread(() =>
                    {
                        this._logger.Error(ex, "Erro ao atualizar");
                        Utils.showError("Erro ao atualizar: " + ex.Message);
                        this.finalizaCarregamento(desabilitarControles);
                    });
                }
            });
        }

        private void executarNaUiThread(Action acao)
        {
            // If the form is already disposed or has no window handle, the action is dropped
            // rather than invoked.
            if (this.IsDisposed || !this.IsHandleCreated) return;
            // Invoke blocks the worker until the action has finished on the UI thread.
            this.Invoke(new MethodInvoker(() => acao()));
        }

        private void finalizaCarregamento(bool controlesForamDesabilitados)
        {
            // The flag is cleared before the pending check, so the nested atualizar call below is
            // allowed to start.
            _carregando = false;
            if (controlesForamDesabilitados)
            {
                setControlesFiltroHabilitados(true);
                restaurarFoco();
            }
            if (_refetchPendente)
            {
                _refetchPendente = false;
                atualizar();
            }
        }

        private void restaurarFoco()
        {
            Control c = _controleComFocoAntesDoCarregamento;
            _controleComFocoAntesDoCarregamento = null;
            // Focus is skipped if the control was disposed or cannot take focus, such as when it
            // is hidden.
            if (c == null || c.IsDisposed || !c.CanFocus) return;
            c.Focus();
            if (c is TextBox tb)
            {
                // Places the caret at the end of the text so typing continues where it was.
                tb.SelectionStart = tb.Text.Length;
                tb.SelectionLength = 0;
            }
        }

        private void aplicaFiltroTextoEAtualizaGrid()
        {
            // Refilters the base list locally without contacting the server.
            this.listaPedidos = this.filtraPorTexto(this.listaPedidosBase);
            this.montaListView(this.listaPedidos);
            this.controlaEstadoBotoes();
        }

        private List<Pedido> filtraPorTexto(List<Pedido> origem)
        {
            // A null base list, meaning no fetch has succeeded yet, stays null and montaListView
            // then shows an empty grid.
            if (origem == null) return null;
            string filtro = this.txtFiltroNome.Text.Trim();
            if (!string.IsNullOrWhiteSpace(filtro))
            {
                // The filter text and each client name both go through Utils.RemoveAccents and
                // ToLower, and a substring match is used. Orders with a null client name never
                // match.
                string alvo = Utils.RemoveAccents(filtro).ToLower();
                return origem.Where(p => p.s_cliente != null && Utils.RemoveAccents(p.s_cliente).ToLower().Contains(alvo)).ToList<Pedido>();
            }
            // With an empty filter the same list instance is returned, so listaPedidos and
            // listaPedidosBase then refer to one list.
            return origem;
        }

        private string caminhoArquivoFiltros()
        {
            string baseDir = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Marmore");
            System.IO.Directory.CreateDirectory(baseDir);
            // The file name uses the form's Name, so each form has its own file under the local
            // application data folder; the folder is created if absent.
            return System.IO.Path.Combine(baseDir, "filtros_" + this.Name + ".json");
        }

        private void salvarConfiguracoes_checkBox()
        {
            try
            {
                var estado = new System.Collections.Generic.Dictionary<string, bool>
                {
                    { this.chkOrcamento.Name,      this.chkOrcamento.Checked },
                    { this.chkPedidoVenda.Name,    this.chkPedidoVenda.Checked },
                    { this.chkNaoAgendado.Name,    this.chkNaoAgendado.Checked },
                    { this.chkAgendado.Name,       this.chkAgendado.Checked },
                    { this.chkConcluido.Name,      this.chkConcluido.Checked },
                    { this.chkComAtraso.Name,      this.chkComAtraso.Checked },
                    { this.chkSemAtraso.Name,      this.chkSemAtraso.Checked },
                    { this.chkComissionado.Name,   this.chkComissionado.Checked },
                    { this.chkNaoComissionado.Name, this.chkNaoComissionado.Checked },
                    { this.chkPedidoCancelado.Name, this.chkPedidoCancelado.Checked }
                };
                // Keys are checkbox Names; renaming a checkbox in the designer makes its saved
                // value ignored on the next load.
                System.IO.File.WriteAllText(this.caminhoArquivoFiltros(), Newtonsoft.Json.JsonConvert.SerializeObject(estado));
            }
            catch (Exception ex)
            {
                this._logger.Error(ex, "Erro ao salvar filtros da tela em disco");
            }
        }

        private void carregarConfiguracoes_checkBox()
        {
            try
            {
                string arquivo = this.caminhoArquivoFiltros();
                // No saved file means the designer defaults stay in effect.
                if (!System.IO.File.Exists(arquivo)) return;
                var estado = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, bool>>(
                    System.IO.File.ReadAllText(arquivo));
                if (estado == null) return;
                // Each checkbox is restored only if its key exists, so a file saved with fewer
                // keys still loads the ones it has.
                if (estado.TryGetValue(this.chkOrcamento.Name, out bool orc)) this.chkOrcamento.Checked = orc;
                if (estado.TryGetValue(this.chkPedidoVenda.Name, out bool ven)) this.chkPedidoVenda.Checked = ven;
                if (estado.TryGetValue(this.chkNaoAgendado.Name, out bool nAg)) this.chkNaoAgendado.Checked = nAg;
                if (estado.TryGetValue(this.chkAgendado.Name, out bool ag)) this.chkAgendado.Checked = ag;
                if (estado.TryGetValue(this.chkConcluido.Name, out bool conc)) this.chkConcluido.Checked = conc;
                if (estado.TryGetValue(this.chkComAtraso.Name, out bool cAtraso)) this.chkComAtraso.Checked = cAtraso;
                if (estado.TryGetValue(this.chkSemAtraso.Name, out bool sAtraso)) this.chkSemAtraso.Checked = sAtraso;
                if (estado.TryGetValue(this.chkComissionado.Name, out bool comisso)) this.chkComissionado.Checked = comisso;
                if (estado.TryGetValue(this.chkNaoComissionado.Name, out bool nComisso)) this.chkNaoComissionado.Checked = nComisso;
                if (estado.TryGetValue(this.chkPedidoCancelado.Name, out bool cancelado)) this.chkPedidoCancelado.Checked = cancelado;
            }
            catch (Exception ex)
            {
                // Read or parse errors are only logged; the form opens with whatever checkbox
                // states were already applied.
                this._logger.Error(ex, "Erro ao carregar filtros da tela do disco");
            }
        }

        private PedidoFiltro montaFiltroBase()
        {
            var filtro = new PedidoFiltro();
            // Every query is limited to the logged-in user's company.
            filtro.id_empresa = new long?(Marmore.frmPrincipal.Global.usuarioLogado.id_empresa);
            if (this.txtFiltroPedido.Text.Trim() != "")
            {
                long id;
                // With an order number typed, only company and id are set and all other filters
                // are skipped. Non-numeric text leaves id unset.
                if (this.tentaObterIdFiltroPedido(out id)) filtro.id = new long?(id);
                return filtro;
            }
            filtro.lista_status = new List<string>();
            filtro.lista_status_producao = new List<string>();
            // Combined into one string such as "p.id desc".
            filtro.ordenacao = this.ordenacao + " " + this.ordenacaoSentido;
            // A date bound applies only when its picker's checkbox is ticked.
            if (this.dpDataPOInicio.Checked) filtro.d_data_inicio = new DateTime?(this.dpDataPOInicio.Value);
            if (this.dpDataPOFim.Checked) filtro.d_data_fim = new DateTime?(this.dpDataPOFim.Value);
            // Each ticked status checkbox adds its code; with none ticked the status lists are
            // sent empty.
            if (this.chkOrcamento.Checked) filtro.lista_status.Add("PO");
            if (this.chkPedidoCancelado.Checked) filtro.lista_status.Add("PC");
            if (this.chkPedidoVenda.Checked) filtro.lista_status.Add("PV");
            if (this.chkConcluido.Checked) filtro.lista_status_producao.Add("CL");
            if (this.chkAgendado.Checked) filtro.lista_status_producao.Add("PE");
            if (this.chkNaoAgendado.Checked) filtro.lista_status_producao.Add("NA");
            // Two checkboxes form a three-way filter: both ticked gives null (no restriction),
            // only "C/ Atraso" gives true, and only "S/ Atraso" gives false. Neither ticked leaves
            // the filter object's default.
            if (this.chkComAtraso.Checked && this.chkSemAtraso.Checked)
                filtro.b_parcelas_atrasadas = new bool?();
            else
            {
                if (this.chkComAtraso.Checked) filtro.b_parcelas_atrasadas = new bool?(true);
                if (this.chkSemAtraso.Checked) filtro.b_parcelas_atrasadas = new bool?(false);
            }
            // Same three-way rule as the late-payment filter, applied to commission.
            if (this.chkComissionado.Checked && this.chkNaoComissionado.Checked)
                filtro.b_comissionado = new bool?();
            else
            {
                if (this.chkComissionado.Checked) filtro.b_comissionado = new bool?(true);
                if (this.chkNaoComissionado.Checked) filtro.b_comissionado = new bool?(false);
            }
            return filtro;
        }

        private void montaListView(List<Pedido> listaDados)
        {
            // The list is cleared first, then repainting is suspended while rows are added.
            this.lvDados.Items.Clear();
            this.lvDados.BeginUpdate();
            if (listaDados != null)
            {
                int linha = 0;
                foreach (Pedido objetoLista in listaDados)
                {
                    ListViewItem listViewItem = new ListViewItem()
                    {
                        BackColor = linha % 2 == 0 ? System.Drawing.Color.WhiteSmoke : System.Drawing.Color.White
                    };
                    ++linha;
                    // Sub-items are added in the same order as the eleven designer columns; adding
                    // or reordering a column requires matching changes here.
                    listViewItem.Text = objetoLista.id.ToString();
                    listViewItem.SubItems.Add(objetoLista.s_cliente);
                    listViewItem.SubItems.Add(objetoLista.d_data_po.ToString("dd/MM/yyyy"));
                    if (objetoLista.d_data_pv.HasValue)
                        listViewItem.SubItems.Add(objetoLista.d_data_pv.Value.ToString("dd/MM/yyyy"));
                    else
                        listViewItem.SubItems.Add("");
                    // Shows the discounted total with two decimals.
                    listViewItem.SubItems.Add("R$ " + objetoLista.n_total_com_desconto.ToString("N2"));
                    listViewItem.SubItems.Add(objetoLista.s_status_descricao);
                    listViewItem.SubItems.Add(objetoLista.s_status_producao_descricao);
                    listViewItem.SubItems.Add(objetoLista.b_possui_pagamento_atrasado ? "Sim" : "Nao");
                    // An order counts as commissioned when its commission percentage is above
                    // zero.
                    listViewItem.SubItems.Add(objetoLista.n_porcentatem_comissao > 0 ? "Sim" : "Nao");
                    if (!string.IsNullOrEmpty(objetoLista.s_motivo_cancelamento_descricao))
                        listViewItem.SubItems.Add(objetoLista.s_motivo_cancelamento_descricao);
                    else
                        listViewItem.SubItems.Add(" ");
                    if (!string.IsNullOrEmpty(objetoLista.s_motivo_cancelamento_detalhes_extra))
                        listViewItem.SubItems.Add(objetoLista.s_motivo_cancelamento_detalhes_extra);
                    else
                        listViewItem.SubItems.Add(" ");
                    // The Pedido object is kept on the row; edit, remove and the context menu read
                    // it from the selected item's Tag.
                    listViewItem.Tag = objetoLista;
                    this.lvDados.Items.Add(listViewItem);
                }
            }
            this.lvDados.EndUpdate();
            // The first row is selected after each rebuild, so edit and the context menu always
            // have a target when rows exist.
            if (listaDados != null && listaDados.Count > 0)
                this.lvDados.Items[0].Selected = true;
        }

        private bool tentaObterIdFiltroPedido(out long id)
        {
            // Leading and trailing spaces are ignored; text such as "12a" fails and yields false
            // with id set to 0.
            return long.TryParse(this.txtFiltroPedido.Text.Trim(), out id);
        }

        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Checkbox states are saved before the parent is notified. The cast requires the form
            // to be an MDI child of frmPrincipal with a string Tag.
            salvarConfiguracoes_checkBox();
            ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each burst of typing produces a single tick.
            this.tmrConsultaDados.Stop();
            if (this.txtFiltroPedido.Text.Trim() != "")
            {
                long id;
                // A non-numeric order number clears the grid at once without a server call.
                if (!this.tentaObterIdFiltroPedido(out id))
                {
                    this.listaPedidos = new List<Pedido>();
                    this.montaListView(this.listaPedidos);
                    this.controlaEstadoBotoes();
                }
                else
                    this.atualizar();
            }
            else
                this.aplicaFiltroTextoEAtualizaGrid();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Id 0 is passed to open frmPedidoNovo for a new order; the list is refreshed after
            // the modal dialog closes, whatever its result.
            new frmPedidoNovo(0L).ShowDialog();
            this.atualizar();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // The refresh runs even when nothing was selected and no dialog opened.
            this.editar();
            this.atualizar();
        }

        private void editar()
        {
            // Without a selected row nothing opens.
            if (this.lvDados.SelectedItems.Count <= 0)
                return;
            new frmPedidoNovo(((Pedido)this.lvDados.SelectedItems[0].Tag).id).ShowDialog();
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Requires a selected row and a confirmed question before calling the server.
            if (this.lvDados.SelectedItems.Count <= 0 || !Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
                return;
            ApiResponse apiResponse = PedidoDao.RemoverPedido(((Pedido)this.lvDados.SelectedItems[0].Tag).id);
            // On success the list is reloaded; on failure the first error message from the
            // response is shown.
            if (apiResponse.Success)
                this.atualizar();
            else
                Utils.showError(apiResponse.ErrorList.FirstOrDefault<string>());
        }

        private void setEditMode()
        {
            this.pnlStatus.BackColor = this.pnlEdit.BackColor;
            this.lblStatus.Text = "Editando";
            this.mainControl.Focus();
        }

        private void setViewMode()
        {
            this.pnlStatus.BackColor = this.pnlView.BackColor;
            this.lblStatus.Text = "Visualizando";
        }

        private void setInsertMode()
        {
            this.pnlStatus.BackColor = this.pnlInsert.BackColor;
            this.lblStatus.Text = "Inserindo";
            this.mainControl.Focus();
        }

        private void lvDados_DoubleClick(object sender, EventArgs e)
        {
            this.editar();
            this.atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkOrcamento_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkPedidoVenda_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkConcluido_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkNaoAgendado_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkAgendado_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkComAtraso_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkSemAtraso_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void lvDados_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting is ignored while searching by order number.
            if (this.txtFiltroPedido.Text.Trim() != "") return;
            // Only the first four columns change the sort key; clicking any other column keeps the
            // current key but still flips the direction.
            if (e.Column == 0) this.ordenacao = "p.id";
            else if (e.Column == 1) this.ordenacao = "cli.s_nome";
            else if (e.Column == 2) this.ordenacao = "p.d_data_po";
            else if (e.Column == 3) this.ordenacao = "p.d_data_pv";
            // The direction flips on every click regardless of column, so clicking a new column
            // may start in either direction.
            if (string.IsNullOrEmpty(this.ordenacaoSentido))
                this.ordenacaoSentido = "asc";
            else if (this.ordenacaoSentido == "asc")
                this.ordenacaoSentido = "desc";
            else if (this.ordenacaoSentido == "desc")
                this.ordenacaoSentido = "asc";
            // Sorting is done in memory; the new key and direction reach the server only on the
            // next atualizar.
            this.ordenaListaBase();
            this.aplicaFiltroTextoEAtualizaGrid();
        }

        private void ordenaListaBase()
        {
            // Nothing to sort before the first successful list fetch.
            if (this.listaPedidosBase == null) return;
            bool desc = this.ordenacaoSentido == "desc";
            switch (this.ordenacao)
            {
                case "cli.s_nome":
                    this.listaPedidosBase = (desc ? this.listaPedidosBase.OrderByDescending(p => p.s_cliente) : this.listaPedidosBase.OrderBy(p => p.s_cliente)).ToList<Pedido>();
                    break;
                case "p.d_data_po":
                    this.listaPedidosBase = (desc ? this.listaPedidosBase.OrderByDescending(p => p.d_data_po) : this.listaPedidosBase.OrderBy(p => p.d_data_po)).ToList<Pedido>();
                    break;
                case "p.d_data_pv":
                    // Sorts on a nullable date; LINQ places orders without a PV date first in
                    // ascending order and last in descending order.
                    this.listaPedidosBase = (desc ? this.listaPedidosBase.OrderByDescending(p => p.d_data_pv) : this.listaPedidosBase.OrderBy(p => p.d_data_pv)).ToList<Pedido>();
                    break;
                // Any other key, including "p.id", sorts by order id.
                default:
                    this.listaPedidosBase = (desc ? this.listaPedidosBase.OrderByDescending(p => p.id) : this.listaPedidosBase.OrderBy(p => p.id)).ToList<Pedido>();
                    break;
            }
        }

        private void dpDataPOInicio_ValueChanged(object sender, EventArgs e) { this.atualizar(); }

        private void dpDataPOFim_ValueChanged(object sender, EventArgs e) { this.atualizar(); }

        private void btnMenosDataInicial_Click(object sender, EventArgs e)
        {
            // Changing the value raises ValueChanged, which calls atualizar; this happens even
            // when the picker is unticked and the date is not used in the filter.
            this.dpDataPOInicio.Value = this.dpDataPOInicio.Value.AddDays(-1.0);
        }

        private void btnMenosDataFinal_Click(object sender, EventArgs e)
        {
            this.dpDataPOFim.Value = this.dpDataPOFim.Value.AddDays(-1.0);
        }

        private void btnMaisDataInicial_Click(object sender, EventArgs e)
        {
            this.dpDataPOInicio.Value = this.dpDataPOInicio.Value.AddDays(1.0);
        }

        private void btnMaisDataFinal_Click(object sender, EventArgs e)
        {
            this.dpDataPOFim.Value = this.dpDataPOFim.Value.AddDays(1.0);
        }

        private void chkComissionado_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void chkNaoComissionado_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            // Restarting the 500 ms timer on each keystroke delays the search until typing pauses.
            this.tmrConsultaDados.Stop();
            this.tmrConsultaDados.Start();
        }

        private void txtFiltroPedido_TextChanged(object sender, EventArgs e)
        {
            this.tmrConsultaDados.Stop();
            this.tmrConsultaDados.Start();
        }

        private void voltarPPOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvDados.SelectedItems.Count <= 0)
                return;
            Pedido tag = (Pedido)this.lvDados.SelectedItems[0].Tag;
            // The id is padded to five digits for display, so order 42 appears as "#00042".
            if (!Utils.showQuestion("Confirma voltar Pedido: '#" + tag.id.ToString().PadLeft(5, '0') + "' p/ PO?"))
                return;
            // Confirmation is asked before the role check; only store administrators can send an
            // order back to PO.
            if (Marmore.frmPrincipal.Global.usuarioLogado.s_tipo == Dominio.Usuario.Tipo.AdministradorLoja)
            {
                ApiResponse apiResponse = PedidoDao.TransformarEmPO(tag.id);
                if (apiResponse.Success)
                {
                    Utils.showInformation("Pedido: '#" + tag.id.ToString().PadLeft(5, '0') + "' transformado em PO com sucesso !");
                    this.atualizar();
                }
                else
                    Utils.showError(apiResponse.ErrorList.FirstOrDefault<string>());
            }
            else
                Utils.showError("Apenas usuário do tipo '" + Dominio.Usuario.TipoDescricao.Descricoes[Dominio.Usuario.Tipo.AdministradorLoja] + "' tem acesso a essa funcionalidade. Seu tipo é: '" + Dominio.Usuario.TipoDescricao.Descricoes[frmPrincipal.Global.usuarioLogado.s_tipo] + "'");
        }

        private void cancelarPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.lvDados.SelectedItems.Count <= 0) return;
            Pedido tag = (Pedido)this.lvDados.SelectedItems[0].Tag;
            // Only orders with status "PO" can be cancelled; this is checked before the user's
            // role.
            if (tag.s_status != "PO")
            {
                Utils.showError("Apenas Pedido de Orçamento pode ser cancelado");
                return;
            }
            if (frmPrincipal.Global.usuarioLogado.s_tipo == Dominio.Usuario.Tipo.AdministradorLoja)
            {
                frmPedidoCancelar frmPedidoCancelar = new frmPedidoCancelar(tag);
                // The list is reloaded only when the cancel dialog closes with OK.
                if (DialogResult.OK == frmPedidoCancelar.ShowDialog()) this.atualizar();
            }
            else
                Utils.showError("Apenas usuário do tipo '" + Dominio.Usuario.TipoDescricao.Descricoes[Dominio.Usuario.Tipo.AdministradorLoja] + "' tem acesso a essa funcionalidade. Seu tipo é: '" + Dominio.Usuario.TipoDescricao.Descricoes[frmPrincipal.Global.usuarioLogado.s_tipo] + "'");
        }

        private void chkPedidoCancelado_CheckedChanged(object sender, EventArgs e) { this.atualizar(); }

        /// <summary>
        /// Tab control whose message handling intercepts one specific window message when not in
        /// design mode.
        /// </summary>
        public class CustomTabControl : TabControl
        {
            protected override void WndProc(ref Message m)
            {
                // For message 4904 the result is set to 1 and the base handler is not called;
                // every other message, and every message in design mode, goes through normal
                // processing.
                if (!this.DesignMode && m.Msg == 4904)
                {
                    m.Result = new IntPtr(1);
                }
                else
                    base.WndProc(ref m);
            }
        }
    }
}
