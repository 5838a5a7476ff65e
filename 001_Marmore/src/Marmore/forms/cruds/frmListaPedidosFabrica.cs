/*
 * Lists factory orders in a Windows Forms screen, filtered by the logged-in user's profile, by a
 * client-name and an order-number text box, and by three groups of status checkboxes. Filter
 * changes, buttons and returns from the detail dialog all funnel into atualizar, which builds a
 * filter from the controls, queries FabricaDao, redraws the ListView and updates the edit button.
 * On load, the checkbox states are restored from the user's cached configurations before the first
 * query. On close they are written back to that cache and sent through UsuarioDao. listaPedidos is
 * the state that loading, drawing and button control share.
 */
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Marmore.daos;
using System.Drawing.Imaging;
using model;
using model.Customizado;

namespace Marmore.forms.cruds
{
    public partial class frmListaPedidosFabrica : Form
    {
        /// <summary>
        /// Result of the last successful query. It is null until the first load, and it keeps its
        /// previous contents when carregaDadosLista returns early for a profile it does not handle.
        /// </summary>
        List<FabricaPedidoItem> listaPedidos;

        /// <summary>
        /// Control that setEditMode and setInsertMode give focus to.
        /// </summary>
        Control mainControl;
        /// <summary>
        /// Sort expression chosen by lvDados_ColumnClick. It keeps its last value when a column
        /// without a mapping is clicked.
        /// </summary>
        string ordenacao;

        public frmListaPedidosFabrica()
        {
            InitializeComponent();
            // Opens the form on the list tab, whatever tab the designer left selected.
            tbctrlDados.SelectedTab = tbpgListaConsulta;
        }

        private void frmConsultaDadosBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Escape. Closing this way still runs FormClosed, so the filter
            // checkboxes are saved.
            if(e.KeyChar == 27)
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
            // Editing needs at least one row. A null list (nothing loaded yet, or the profile was
            // rejected) and an empty result both disable the button.
            habilitaDesabilitaBotao(btnEditar, btnEditarEnabled, btnEditarDisabled, listaPedidos != null && listaPedidos.Count > 0);
        }

        /// <summary>
        /// Toggles a PictureBox used as a button. The enabled and disabled looks come from two
        /// other PictureBoxes that act only as image holders, so changing an icon means changing
        /// the holder's image.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox botao, PictureBox imagemHabilitada, PictureBox imagemDesabilitada, bool habilitado)
        {
            botao.Enabled = habilitado;
            botao.Image = habilitado == true ? imagemHabilitada.Image : imagemDesabilitada.Image;
        }

        private void frmConsultaDadosBase_Load(object sender, EventArgs e)
        {
            // Order matters here. The saved checkbox states must be applied before the first
            // query, or the first list would use the designer defaults. Setting Checked raises
            // CheckedChanged, so restoring a changed value may also trigger refreshes along the
            // way.
            carregarConfiguracoes_checkBox();
            atualizar();
        }

        /// <summary>
        /// Single refresh path used by nearly every event handler. It loads the data first, then
        /// draws the rows, then sets the edit button from the same listaPedidos.
        /// </summary>
        private void atualizar()
        {
            this.carregaDadosLista();
            this.montaListView(listaPedidos);
            this.controlaEstadoBotoes();
        }

        /// <summary>
        /// Builds a PedidoFabricaFiltro from the current controls and stores the DAO result in
        /// listaPedidos. The three status lists start empty and receive one code for each checked
        /// box, so leaving a whole group unchecked sends an empty list for that group.
        /// </summary>
        private void carregaDadosLista()
        {
            PedidoFabricaFiltro param = new PedidoFabricaFiltro();
            param.lista_status_producao = new List<string>();
            param.lista_status_validacao = new List<string>();
            param.lista_status_execucao = new List<string>();

            // The user type decides which company field the logged-in user's id_empresa is scoped
            // to. Fiscalizador uses the factory id, Vendedor the store id, and AdministradorLoja
            // the field that accepts either one.
            if (frmPrincipal.Global.usuarioLogado.s_tipo == Marmoraria.dao.Dominio.Dominio.Usuario.Tipo.Fiscalizador)
            {
                param.id_fabrica = frmPrincipal.Global.usuarioLogado.id_empresa;
            }
            else if(frmPrincipal.Global.usuarioLogado.s_tipo == Marmoraria.dao.Dominio.Dominio.Usuario.Tipo.Vendedor)
            {
                param.id_loja = frmPrincipal.Global.usuarioLogado.id_empresa;
            }
            else if (frmPrincipal.Global.usuarioLogado.s_tipo == Marmoraria.dao.Dominio.Dominio.Usuario.Tipo.AdministradorLoja)
            {
                param.id_fabrica_ou_id_loja = frmPrincipal.Global.usuarioLogado.id_empresa;
            }
            else
            {
                // Other profiles get a message and no query. listaPedidos keeps its earlier value,
                // which may be null; montaListView and controlaEstadoBotoes both handle null.
                Utils.showInformation("Perfil não permitido");
                return;
            }

            if (!string.IsNullOrEmpty(txtFiltroNome.Text))
            {
                param.s_nome_cliente = txtFiltroNome.Text;
            }
            if (!string.IsNullOrEmpty(txtFiltroPedido.Text))
            {
                try
                {
                    // Non-numeric or out-of-range text, such as "12a", makes long.Parse throw, and
                    // the catch clears the box. That fires txtFiltroPedido_TextChanged, which runs
                    // a nested refresh with an empty order filter. The outer call then continues
                    // without id_pedido_loja.
                    param.id_pedido_loja = long.Parse(txtFiltroPedido.Text);
                }
                catch (Exception)
                {
                    txtFiltroPedido.Text = "";
                }
            }
            if (chkEmAnalise.Checked == true)
            {
                // Validation statuses use the constants from Dominio.Fabrica.StatusPedido, while
                // the production and execution groups below use literal codes.
                param.lista_status_validacao.Add(Marmoraria.dao.Dominio.Dominio.Fabrica.StatusPedido.PendenteAnalise);
            }
            if (chkAprovado.Checked == true)
            {
                param.lista_status_validacao.Add(Marmoraria.dao.Dominio.Dominio.Fabrica.StatusPedido.Aprovado);
            }
            if (chkRejeitado.Checked == true)
            {
                param.lista_status_validacao.Add(Marmoraria.dao.Dominio.Dominio.Fabrica.StatusPedido.Rejeitado);
            }

            if(chkSerra.Checked == true)
            {
                // Production-phase codes, one per checkbox. These strings go straight into the
                // filter, so they must match what FabricaDao expects.
                param.lista_status_producao.Add("SE");
            }
            if (chkAcabamento.Checked == true)
            {
                param.lista_status_producao.Add("AC");
            }
            if (chkVistoria.Checked == true)
            {
                param.lista_status_producao.Add("VI");
            }
            if (chkTriagem.Checked == true)
            {
                param.lista_status_producao.Add("TR");
            }
            if (chkEntrega.Checked == true)
            {
                param.lista_status_producao.Add("EN");
            }

            if (chkNaFila.Checked == true)
            {
                // Execution-state codes for the three execution checkboxes.
                param.lista_status_execucao.Add("NF");
            }
            if (chkExecutando.Checked == true)
            {
                param.lista_status_execucao.Add("EX");
            }
            if (chkFinalizado.Checked == true)
            {
                param.lista_status_execucao.Add("FI");
            }

            // ToList materializes the DAO result, so later redraws and button checks work on a
            // fixed snapshot.
            this.listaPedidos = FabricaDao.Filtro(param).ToList();
        }

        /// <summary>
        /// Draws one row per order. Every row gets the id as text plus eleven subitems, and each
        /// branch adds the same number of cells so the columns stay aligned.
        /// </summary>
        private void montaListView(List<FabricaPedidoItem> listaDados)
        {
            // Clear runs before BeginUpdate. Adding the rows runs inside the BeginUpdate/EndUpdate
            // pair so the control repaints once at the end.
            this.lvDados.Items.Clear();
            this.lvDados.BeginUpdate();

            if (listaDados != null)
            {
                foreach (FabricaPedidoItem item in listaDados)
                {
                    ListViewItem linha = new ListViewItem();
                    linha.Text = item.id.ToString();
                    // The store order number is zero-padded to five digits: 42 becomes "#00042".
                    // PadLeft never truncates, so 123456 stays "#123456".
                    linha.SubItems.Add("#" + item.id_pedido_loja.ToString().PadLeft(5, '0'));
                    linha.SubItems.Add(item.s_cliente);
                    linha.SubItems.Add(item.s_fabrica);
                    linha.SubItems.Add(item.s_item_descricao);
                    linha.SubItems.Add(item.d_data_registro.ToString("dd/MM/yyyy"));
                    linha.SubItems.Add(item.s_status_validacao_descricao);
                    // Production phase and execution state are shown only for Aprovado or Pago
                    // orders. Every other validation status gets two " - " cells.
                    if (item.s_status_validacao == Marmoraria.dao.Dominio.Dominio.Fabrica.StatusPedido.Aprovado || item.s_status_validacao == Marmoraria.dao.Dominio.Dominio.Fabrica.StatusPedido.Pago)
                    {
                        linha.SubItems.Add(item.s_fase_producao_descricao);
                        // Orders in phase "CL" show a dash instead of an execution state.
                        if(item.s_fase_producao != "CL")
                        {
                            // The execution state comes from the dates. No start date gives "Na
                            // fila", a start date without an end date gives "Executando", and any
                            // end date gives "Finalizado".
                            if (item.d_data_inicio == null)
                            {
                                linha.SubItems.Add("Na fila");
                            }
                            else if (item.d_data_inicio != null && item.d_data_fim == null)
                            {
                                linha.SubItems.Add("Executando");
                            }
                            else if (item.d_data_fim != null)
                            {
                                linha.SubItems.Add("Finalizado");
                            }
                            else
                            {
                                linha.SubItems.Add(" - ");
                            }
                        }
                        else
                        {
                            linha.SubItems.Add(" - ");
                        }
                    }
                    else
                    {
                        linha.SubItems.Add(" - ");
                        linha.SubItems.Add(" - ");
                    }

                    // The executor is shown only while the order is running, that is, with a start
                    // date and no end date. Queued or finished orders show a dash even when
                    // s_executor is filled.
                    if (!String.IsNullOrEmpty(item.s_executor) && item.d_data_inicio != null && item.d_data_fim == null)
                    {
                        linha.SubItems.Add(item.s_executor);
                    }
                    else
                    {
                        linha.SubItems.Add(" - ");
                    }

                    if (item.d_data_entrega != null)
                    {
                        // d_data_entrega is nullable. The value is formatted only after the null
                        // check, and orders without a delivery date get a dash.
                        linha.SubItems.Add(item.d_data_entrega.Value.ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        linha.SubItems.Add(" - ");
                    }

                    // N2 gives two decimals with the current culture's separators, so 1234.5 is
                    // shown as "1.234,50" under pt-BR and "1,234.50" under en-US.
                    linha.SubItems.Add("R$ " + item.n_valor.ToString("N2"));
                    // Tag keeps the whole FabricaPedidoItem, so editar can read the id of the
                    // selected row without another query.
                    linha.Tag = item;

                    this.lvDados.Items.Add(linha);
                }
            }

            this.lvDados.EndUpdate();

            if (listaDados != null && listaDados.Count > 0)
            {
                // After a refresh the first row is selected, so the edit and remove buttons have a
                // target without another click.
                this.lvDados.Items[0].Selected = true;
            }

            // Striping runs after the rows exist, because it colors whatever items are in the list
            // at that moment.
            Utils.zebrarListView(this.lvDados);
        }

        /// <summary>
        /// Records every filter checkbox as a UsuarioConfiguracao keyed by user, this form's Name
        /// and the checkbox's Name. The value is bool.ToString(), that is "True" or "False".
        /// Renaming the form or a checkbox orphans the values saved under the old name.
        /// </summary>
        private void salvarConfiguracoes_checkBox()
        {
            //CHECKBOX STATUS PEDIDO
            var lista_configuracoes = new List<UsuarioConfiguracao>();

            UsuarioConfiguracao acabamento = new UsuarioConfiguracao();
            acabamento.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            acabamento.s_tela = this.Name;
            acabamento.s_filtro = chkAcabamento.Name;
            acabamento.s_valor = chkAcabamento.Checked.ToString();
            acabamento.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(acabamento);

            UsuarioConfiguracao serra = new UsuarioConfiguracao();
            serra.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            serra.s_tela = this.Name;
            serra.s_filtro = chkSerra.Name;
            serra.s_valor = chkSerra.Checked.ToString();
            serra.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(serra);

            UsuarioConfiguracao vistoria = new UsuarioConfiguracao();
            vistoria.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            vistoria.s_tela = this.Name;
            vistoria.s_filtro = chkVistoria.Name;
            vistoria.s_valor = chkVistoria.Checked.ToString();
            vistoria.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(vistoria);

            UsuarioConfiguracao triagem = new UsuarioConfiguracao();
            triagem.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            triagem.s_tela = this.Name;
            triagem.s_filtro = chkTriagem.Name;
            triagem.s_valor = chkTriagem.Checked.ToString();
            triagem.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(triagem);

            UsuarioConfiguracao entrega = new UsuarioConfiguracao();
            entrega.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            entrega.s_tela = this.Name;
            entrega.s_filtro = chkEntrega.Name;
            entrega.s_valor = chkEntrega.Checked.ToString();
            entrega.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(entrega);

            UsuarioConfiguracao rejeitado = new UsuarioConfiguracao();
            rejeitado.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            rejeitado.s_tela = this.Name;
            rejeitado.s_filtro = chkRejeitado.Name;
            rejeitado.s_valor = chkRejeitado.Checked.ToString();
            rejeitado.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(rejeitado);

            UsuarioConfiguracao emAnalise = new UsuarioConfiguracao();
            emAnalise.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            emAnalise.s_tela = this.Name;
            emAnalise.s_filtro = chkEmAnalise.Name;
            emAnalise.s_valor = chkEmAnalise.Checked.ToString();
            emAnalise.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(emAnalise);

            UsuarioConfiguracao aprovado = new UsuarioConfiguracao();
            aprovado.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            aprovado.s_tela = this.Name;
            aprovado.s_filtro = chkAprovado.Name;
            aprovado.s_valor = chkAprovado.Checked.ToString();
            aprovado.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(aprovado);

            //Status Execucao
            UsuarioConfiguracao naFila = new UsuarioConfiguracao();
            naFila.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            naFila.s_tela = this.Name;
            naFila.s_filtro = chkNaFila.Name;
            naFila.s_valor = chkNaFila.Checked.ToString();
            naFila.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(naFila);

            UsuarioConfiguracao executando = new UsuarioConfiguracao();
            executando.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            executando.s_tela = this.Name;
            executando.s_filtro = chkExecutando.Name;
            executando.s_valor = chkExecutando.Checked.ToString();
            executando.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(executando);

            UsuarioConfiguracao finalizado = new UsuarioConfiguracao();
            finalizado.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            finalizado.s_tela = this.Name;
            finalizado.s_filtro = chkFinalizado.Name;
            finalizado.s_valor = chkFinalizado.Checked.ToString();
            finalizado.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;
            lista_configuracoes.Add(finalizado);

            // Request that carries all eleven entries together with the user, screen and
            // configuration type they belong to.
            UsuarioConfiguracaoAtualizar configuracao_atualizar = new UsuarioConfiguracaoAtualizar();
            configuracao_atualizar.configuracoes = lista_configuracoes;
            configuracao_atualizar.id_usuario = frmPrincipal.Global.usuarioLogado.id;
            configuracao_atualizar.s_tela = this.Name;
            configuracao_atualizar.s_tipo_configuracao = Marmoraria.dao.Dominio.Dominio.Usuario.Configuracao.Tipo.FiltroTela;

            // Updates the in-memory cache first. It drops every cached entry whose s_tela is this
            // form's Name, for any filter, then appends the new ones, so the next opening of this
            // form in the same session sees them even before the server call. A null cache is
            // replaced with a new list.
            frmPrincipal.Global.usuarioLogado.configuracoes = (frmPrincipal.Global.usuarioLogado.configuracoes ?? new List<UsuarioConfiguracao>()).Where(w => w.s_tela != this.Name).Concat(lista_configuracoes).ToList();
            // Sends the batch to the server. The returned value is not inspected here.
            UsuarioDao.AtualizarConfiguracao(configuracao_atualizar);
        }

        /// <summary>
        /// Reverses salvarConfiguracoes_checkBox. For each checkbox it looks up the first cached
        /// entry with the same user, form Name and checkbox Name.
        /// </summary>
        private void carregarConfiguracoes_checkBox()
        {
            // With no cached configurations, every checkbox keeps its designer default.
            if (frmPrincipal.Global.usuarioLogado.configuracoes == null)
                return;

            UsuarioConfiguracao aprovado = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkAprovado.Name).FirstOrDefault();

            if (aprovado != null)
            {
                // Only the exact string "True", as written by bool.ToString(), checks the box. Any
                // other stored value unchecks it. A missing entry leaves the box as it is.
                if (aprovado.s_valor == "True")
                    chkAprovado.Checked = true;
                else
                    chkAprovado.Checked = false;
            }

            UsuarioConfiguracao rejeitado = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkRejeitado.Name).FirstOrDefault();

            if (rejeitado != null)
            {
                if (rejeitado.s_valor == "True")
                    chkRejeitado.Checked = true;
                else
                    chkRejeitado.Checked = false;
            }

            UsuarioConfiguracao emAnalise = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkEmAnalise.Name).FirstOrDefault();

            if (emAnalise != null)
            {
                if (emAnalise.s_valor == "True")
                    chkEmAnalise.Checked = true;
                else
                    chkEmAnalise.Checked = false;
            }

            UsuarioConfiguracao serra = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkSerra.Name).FirstOrDefault();

            if (serra != null)
            {
                if (serra.s_valor == "True")
                    chkSerra.Checked = true;
                else
                    chkSerra.Checked = false;
            }

            UsuarioConfiguracao acabamento = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkAcabamento.Name).FirstOrDefault();

            if (acabamento != null)
            {
                if (acabamento.s_valor == "True")
                    chkAcabamento.Checked = true;
                else
                    chkAcabamento.Checked = false;
            }

            UsuarioConfiguracao vistoria = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkVistoria.Name).FirstOrDefault();

            if (vistoria != null)
            {
                if (vistoria.s_valor == "True")
                    chkVistoria.Checked = true;
                else
                    chkVistoria.Checked = false;
            }

            UsuarioConfiguracao triagem = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkTriagem.Name).FirstOrDefault();

            if (triagem != null)
            {
                if (triagem.s_valor == "True")
                    chkTriagem.Checked = true;
                else
                    chkTriagem.Checked = false;
            }

            UsuarioConfiguracao entrega = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkEntrega.Name).FirstOrDefault();

            if (entrega != null)
            {
                if (entrega.s_valor == "True")
                    chkEntrega.Checked = true;
                else
                    chkEntrega.Checked = false;
            }

            // The three execution-state boxes are restored the same way as the status boxes above.
            UsuarioConfiguracao naFila = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkNaFila.Name).FirstOrDefault();

            if (naFila != null)
            {
                if (naFila.s_valor == "True")
                    chkNaFila.Checked = true;
                else
                    chkNaFila.Checked = false;
            }

            UsuarioConfiguracao executando = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkExecutando.Name).FirstOrDefault();

            if (executando != null)
            {
                if (executando.s_valor == "True")
                    chkExecutando.Checked = true;
                else
                    chkExecutando.Checked = false;
            }

            UsuarioConfiguracao finalizado = frmPrincipal.Global.usuarioLogado.configuracoes.Where(w => w.id_usuario == frmPrincipal.Global.usuarioLogado.id
            && w.s_tela == this.Name
            && w.s_filtro == chkFinalizado.Name).FirstOrDefault();

            if (finalizado != null)
            {
                if (finalizado.s_valor == "True")
                    chkFinalizado.Checked = true;
                else
                    chkFinalizado.Checked = false;
            }
        }

        private void frmConsultaDadosBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the filters before notifying the MDI parent. The casts require this form to be
            // an MDI child of frmPrincipal, with Tag holding the string key the parent uses.
            this.salvarConfiguracoes_checkBox();
            ((frmPrincipal)this.MdiParent).mdiChidlClosed((string)this.Tag);
        }

        private void tmrConsultaDados_Tick(object sender, EventArgs e)
        {
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            (new frmPedidoFabricaDetalhes(0)).ShowDialog();
            this.atualizar();
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            // Refreshes whether or not a row was selected, so the list also picks up changes made
            // in the dialog.
            this.editar();
            this.atualizar();
        }

        private void editar()
        {
            // Does nothing without a selection. Otherwise it opens the modal detail dialog for the
            // id stored in the selected row's Tag.
            if (this.lvDados.SelectedItems.Count > 0)
            {
                (new frmPedidoFabricaDetalhes(((FabricaPedidoItem)this.lvDados.SelectedItems[0].Tag).id)).ShowDialog();
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the confirmation prompt appears only when a row is
            // selected.
            if (this.lvDados.SelectedItems.Count > 0 && Utils.showQuestion("Confirma a exclusão do registro selecionado?"))
            {
                var apiResponse = PedidoDao.RemoverPedido(((Pedido)this.lvDados.SelectedItems[0].Tag).id);

                // The list is reloaded only after a successful removal. On failure the first error
                // of the response is shown and the rows stay as they were.
                if (apiResponse.Success)
                {
                    this.atualizar();
                }
                else
                {
                    Utils.showError(apiResponse.ErrorList.FirstOrDefault());
                }
            }
        }

        private void setEditMode()
        {
            // The status panel takes its color from pnlEdit. pnlEdit, pnlView and pnlInsert act as
            // color swatches for the three modes.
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
            // Double-click behaves like the edit button: it opens the selected order and then
            // refreshes.
            editar();

            this.atualizar();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkOrcamento_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkPedidoVenda_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkConcluido_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkNaoAgendado_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkAgendado_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkComAtraso_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkSemAtraso_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void lvDados_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Maps column indexes to sort expressions: 0 to the id, 2 and 3 to the two dates.
            // Clicks on any other column leave ordenacao unchanged but still refresh.
            if (e.Column == 0)
            {
                this.ordenacao = "p.id";
            }
            else if (e.Column == 2)
            {
                this.ordenacao = "p.d_data_po";
            }
            else if (e.Column == 3)
            {
                this.ordenacao = "p.d_data_pv";
            }

            this.atualizar();
        }

        private void dpDataPOInicio_ValueChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void dpDataPOFim_ValueChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void btnMenosDataInicial_Click(object sender, EventArgs e)
        {
            // Moves the start date one day back. Setting Value raises ValueChanged, which
            // refreshes through dpDataPOInicio_ValueChanged. A DateTimePicker throws
            // ArgumentOutOfRangeException if the new date falls outside its MinDate/MaxDate.
            this.dpDataPOInicio.Value = this.dpDataPOInicio.Value.AddDays(-1);
        }

        private void btnMenosDataFinal_Click(object sender, EventArgs e)
        {
            this.dpDataPOFim.Value = this.dpDataPOFim.Value.AddDays(-1);
        }

        private void btnMaisDataInicial_Click(object sender, EventArgs e)
        {
            this.dpDataPOInicio.Value = this.dpDataPOInicio.Value.AddDays(1);
        }

        private void btnMaisDataFinal_Click(object sender, EventArgs e)
        {
            this.dpDataPOFim.Value = this.dpDataPOFim.Value.AddDays(1);
        }
        
        private void chkComissionado_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkNaoComissionado_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        /// <summary>
        /// The list is reloaded on every keystroke, so typing a name runs one query per character.
        /// </summary>
        private void txtFiltroNome_TextChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void txtFiltroPedido_TextChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkEmAnalise_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkRejeitado_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkAprovado_CheckedChanged(object sender, EventArgs e)
        {
            atualizar();
        }

        private void chkSerra_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkAcabamento_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkVistoria_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkTriagem_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkEntrega_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkNaFila_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkExecutando_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        private void chkFinalizado_CheckedChanged(object sender, EventArgs e)
        {
            this.atualizar();
        }

        /// <summary>
        /// A TabControl that swallows TCM_ADJUSTRECT at run time and answers it with 1 instead of
        /// letting the native control adjust the display rectangle. In design mode the message
        /// passes through so the designer still lays out normally.
        /// </summary>
        public class CustomTabControl : TabControl
        {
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
