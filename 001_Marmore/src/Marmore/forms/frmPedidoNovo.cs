/*
 * Builds and drives the screen for creating, cloning or editing an order (Pedido). The constructor
 * picks one of three sources for the order: a new blank quote, a deep copy of another order, or a
 * full load from PedidoDao by id. It then fills the header, client combo, financial summary and
 * the stone, accessory and revision lists. Every list rebuild reads from the single `pedido`
 * field. atualizaResumoFinanceiro replaces that field with the server-calculated order, so it must
 * run before the lists are rebuilt. moverAmbiente reorders stone items in memory and sets
 * precisaSalvar to flag unsaved changes.
 */
using Marmore.daos;
using Marmore.helpers;
using model.Customizado;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmoraria.dao.Filtro;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Marmore.forms
{
    public partial class frmPedidoNovo : Form
    {
        /// <summary>
        /// Row heights, in pixels, for the owner-painted stone and accessory list items.
        /// </summary>
        private const int ALTURA_ITEM_LISTA_PEDRAS = 100;
        private const int ALTURA_ITEM_LISTA_ACESSORIOS = 100;

        /// <summary>
        /// Set to true by moverAmbiente after a reorder, to record that the in-memory order differs
        /// from what was loaded.
        /// </summary>
        private bool precisaSalvar;
        /// <summary>
        /// True only while the constructor is filling an existing order (id &gt; 0); it is reset to
        /// false at the end of the constructor.
        /// </summary>
        private bool _carregandoTela;
        private Pedido pedido;
        /// <summary>
        /// Filled only by PedidoDao.ObtemPedidoCompleto through its out parameter, so it stays null
        /// for new or cloned orders.
        /// </summary>
        private Pedido pedidoOriginal;

        SolidBrush brushFundoItem = new SolidBrush(Color.FromArgb(246, 246, 246));
        SolidBrush brushTextoItemAzul = new SolidBrush(Color.FromArgb(40, 76, 117));
        SolidBrush brushTextoItemCinza = new SolidBrush(Color.FromArgb(166, 166, 166));
        SolidBrush brushTextoItemSelecionado = new SolidBrush(Color.FromArgb(255, 255, 255));

        /// <summary>
        /// Selected rows are painted as white text on the system Highlight colour.
        /// </summary>
        SolidBrush itemForegroundSelected = new SolidBrush(Color.White);
        SolidBrush itemBackgroundSelected = new SolidBrush(Color.FromKnownColor(KnownColor.Highlight));

        /// <summary>
        /// These brushes and measured font heights and title widths are not set here;
        /// inicializaCachesDesenhoListas is called after InitializeComponent to prepare them.
        /// </summary>
        SolidBrush brushTitulo;
        SolidBrush brushQuantidade;
        int alturaFonteAmbiente;
        int alturaFonteNomeProduto;
        int alturaFonteTitulo;
        int larguraTituloM2Pad;
        int larguraTituloMLinear;
        int larguraTituloInstalacao;

        /// <summary>
        /// Reusable bitmap for painting a list row.
        /// </summary>
        Bitmap bufferItemLista;


        private static readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();

        public frmPedidoNovo(long id, Pedido pedidoClone = null, string s_cliente = null)
        {
            // Times the whole constructor for the [MEDICAO_ABERTURA] log entry, including database
            // loads and any modal questions or dialogs shown during construction.
            var sw = Stopwatch.StartNew();
            precisaSalvar = false;
            _carregandoTela = id > 0;
            // id 0 means a new order; a non-zero id means the order is loaded from the database.
            if (id == 0)
            {
                if (pedidoClone == null)
                {
                    pedido = new Pedido();
                    pedido.s_status = "PO";
                    pedido.id_usuario = frmPrincipal.Global.usuarioLogado.id;
                    pedido.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
                    // A null d_perguntar_comissionamento means the company has never answered the
                    // preference question, so it is asked once here. The answer is saved through
                    // EmpresaDao and mirrored into the in-memory company with the current
                    // timestamp, so the question is not repeated.
                    if (frmPrincipal.Global.usuarioLogado.empresa.d_perguntar_comissionamento == null)
                    {
                        if (!Utils.showQuestion("Exibir sempre o alerta 'Esse orçamento é comissionado?' ao abrir um novo orçamento? Obs: Você pode alterar sua resposta em Menu -> Empresa"))
                        {
                            Marmore.daos.EmpresaDao.UpdateComissionamentoInfo(new Empresa
                            {
                                id = frmPrincipal.Global.usuarioLogado.empresa.id,
                                b_perguntar_comissionamento = false
                            });

                            frmPrincipal.Global.usuarioLogado.empresa.b_perguntar_comissionamento = false;
                            frmPrincipal.Global.usuarioLogado.empresa.d_perguntar_comissionamento = DateTime.Now;
                        }
                        else
                        {
                            Marmore.daos.EmpresaDao.UpdateComissionamentoInfo(new Empresa
                            {
                                id = frmPrincipal.Global.usuarioLogado.empresa.id,
                                b_perguntar_comissionamento = true
                            });

                            frmPrincipal.Global.usuarioLogado.empresa.b_perguntar_comissionamento = true;
                            frmPrincipal.Global.usuarioLogado.empresa.d_perguntar_comissionamento = DateTime.Now;
                        }
                    }
                    
                    // Once a preference exists, including one saved just above, companies that
                    // chose true are asked on every new quote whether it is commissioned. A "yes"
                    // opens frmComissionamentoDetalhes modally on the new order.
                    if (frmPrincipal.Global.usuarioLogado.empresa.d_perguntar_comissionamento != null
                        && frmPrincipal.Global.usuarioLogado.empresa.b_perguntar_comissionamento)
                    {
                        if (Utils.showQuestion("Esse orçamento é comissionado?"))
                        {
                            new frmComissionamentoDetalhes(pedido).ShowDialog();
                        }
                    }

                }
                else
                {
                    // A clone is saved as a new quote linked to its source: the source id moves to
                    // id_pedido_pai, id returns to 0, the status goes back to "PO", and production
                    // state, delivery date and sale date are cleared.
                    pedido = Utils.DeepClone<Pedido>(pedidoClone);
                    pedido.id_pedido_pai = pedido.id;
                    pedido.id = 0;
                    pedido.s_status = "PO";
                    pedido.s_status_producao = null;
                    pedido.d_data_entrega = null;
                    pedido.d_data_pv = null;
                }
            }
            else
            {
                try
                {
                    _logger.Info("Puxando pedido: " + id);
                    pedido = PedidoDao.ObtemPedidoCompleto(id, out pedidoOriginal);
                    _logger.Info("Pedido: " + id + " puxado");
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Erro ao carregar pedido");
                    Marmore.helpers.Utils.showError(ex.Message);
                    // InitializeComponent has not run yet, so the form cannot close right away. A
                    // Load handler closes it as soon as it is shown, and the early return skips
                    // all UI setup.
                    this.Load += (s, e) => { this.Close(); };
                    return;
                }

            }
            InitializeComponent();

            // Called immediately after InitializeComponent, before any list is filled, so the
            // drawing caches exist by the time the lists need them.
            inicializaCachesDesenhoListas();

            _logger.Info("Iniciando carga da tela...");
            tbctrlPaginas.SelectedTab = tbpgPrincipal;

            //Start UI Menus
            lblInfoPrincipal.Tag = 0;
            // Every side-menu label starts with Tag 0. lblInfoPrincipal_Click is then invoked
            // directly, with that label as the sender, so the main-info section is handled at
            // startup.
            lblAprovacaoProjeto.Tag = 0;
            lblObs.Tag = 0;
            lblFormaPagamento.Tag = 0;
            lblInfoPrincipal_Click(lblInfoPrincipal, new EventArgs());

            atualizaObs();

            atualizaCabecalho();

            // Must run before the branch below: it places the "[Selecione]" entry at index 0,
            // which SelectedIndex = 0 relies on.
            atualizaComboClientes();

            //Tela de criação de um novo pedido a partir de lead
            if (!string.IsNullOrEmpty(s_cliente) && id <= 0)
            {
                cmbCliente.Text = s_cliente;
            }
            else
            {
                cmbCliente.SelectedIndex = 0;
            }

            atualizarCabecalhoPedido();

            atualizaStatusPedido();

            // Shows the totals already in `pedido` without asking the server to recalculate;
            // atualizaResumoFinanceiro is the variant that recalculates.
            exibeResumoFinanceiro();

            montaListaDePedrasPedido();

            montaListaDeAcessoriosPedido(); //lista de itens diferentes de pedra

            montaListaRevisoes();

            // Button states depend on the list item counts, so this runs after both lists are
            // built.
            habilitaDesabilitaBotoesControle();

            habilitaDeasbilitaEmptyStates();

            atualizaPermissoes();

            _carregandoTela = false;

            sw.Stop();
            _logger.Info($"[MEDICAO_ABERTURA] pedido {id} - construtor levou {sw.ElapsedMilliseconds} ms");
            _logger.Info("Fim carga da tela.");
        }

        private void atualizaPermissoes()
        {
            // A missing feature list is only logged, and PossuiFuncionalidade is still called
            // afterwards.
            if (frmPrincipal.Global.usuarioLogado.empresa.funcionalidades == null) {
                _logger.Warn($"atualizaPermissoes: funcionalidades da empresa logada estao null");
            }

            // opcProducao is hidden when the company has the ControleDeProducao feature and shown
            // when it does not.
            if (frmPrincipal.Global.usuarioLogado.empresa.PossuiFuncionalidade(Dominio.Funcionalidade.ControleDeProducao))
            {
                opcProducao.Visible = false;
            } else
            {
                opcProducao.Visible = true;
            }
        }

        private void atualizaObs()
        {
            if (!string.IsNullOrEmpty(pedido.s_obs))
            {
                // AppendText adds to whatever txtObs already holds; this method is called only
                // once, from the constructor.
                txtObs.AppendText(pedido.s_obs);
            }
        }

        /// <summary>
        /// Responsavel por atualizar a UI/view depois de alterar o conteúdo das informações internas deste Pedido.
        /// Nao deve ser chamado externamente a este form.
        /// </summary>
        private void atualizarTelaPosAlteracaoItens()
        {
            _logger.Info("atualizarTelaPosAlteracaoItens inicio...");
            // Order matters: atualizaResumoFinanceiro may replace `pedido` with the server's
            // recalculated copy, so every step after it reads the updated order.
            atualizarCabecalhoPedido();
            atualizaResumoFinanceiro();
            montaListaDePedrasPedido();
            montaListaDeAcessoriosPedido();
            montaListaRevisoes();
            carregaDadosFormaPagamento();
            atualizaStatusPedido();
            habilitaDeasbilitaEmptyStates();
            _logger.Info("atualizarTelaPosAlteracaoItens fim");
        }

        private void atualizaComboClientes()
        {
            // On a repeated call, existing entries are cleared before the placeholder is added
            // again, so the placeholder always stays at index 0.
            if (cmbCliente != null && cmbCliente.Items != null)
            {
                cmbCliente.Items.Clear();
            }

            ComboboxItem item = new ComboboxItem();
            item.Text = "[Selecione]";
            // The placeholder Value is 0L, matching the long client ids, so that "no client" reads
            // as id 0.
            item.Value = 0L;
            cmbCliente.Items.Add(item);

            List<Cliente> clientes;
            // The shared client cache is used whenever it is present. Otherwise active clients of
            // the logged-in company are loaded and stored back, but only if the cache object
            // exists.
            if (frmPrincipal.Global.cahe != null && frmPrincipal.Global.cahe.Clientes != null)
            {
                clientes = frmPrincipal.Global.cahe.Clientes;
            }
            else
            {
                clientes = ClienteDao.ListaClientes(new ClienteFiltro { b_ativo = true, id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa });
                if (frmPrincipal.Global.cahe != null)
                {
                    frmPrincipal.Global.cahe.Clientes = clientes;
                }
            }

            var comboBoxItems = clientes
                .Select(o => new ComboboxItem { Text = o.s_nome, Value = o.id })
                .ToList();

            cmbCliente.Items.AddRange(comboBoxItems.ToArray());
        }

        private void atualizaCabecalho()
        {
            //exibe o nome do usuario logado na top bar
            lblNomeUsuario.Text = frmPrincipal.Global.usuarioLogado.s_nome;
            lblPerfilUsuario.Text = frmPrincipal.Global.usuarioLogado.s_tipo_descricao;
        }

        private void atualizarCabecalhoPedido()
        {
            lblVendedor.Text = pedido.s_usuario;
            if (!string.IsNullOrEmpty(pedido.s_comissionado))
            {
                lblIndicado.Text = pedido.s_comissionado;
            } else
            {
                lblIndicado.Text = "Sem indicação";
            }
            if (pedido.id > 0)
            {
                //exibe o cabeçalho do pedido se ja foi salvo
                lblNumeroPedido.Text = "#" + pedido.id.ToString().PadLeft(5, '0');
                lblDataPedido.Text = pedido.d_data_po.ToString("dd/MM/yyyy");

                if (pedido.d_data_pv.HasValue)
                {
                    lblDataPedidoVenda.Text = pedido.d_data_pv.Value.ToString("dd/MM/yyyy");
                }


                //exibe o cliente se o pedido ja foi salvo com cliente
                if (pedido.id_cliente > 0)
                {
                    cmbCliente.Text = pedido.s_cliente;
                    lblTelefoneCliente.Text = pedido.s_cliente_telefone;
                    btnWhatsapp.Visible = !string.IsNullOrEmpty(Utils.FormatPhoneToWhatsapp(pedido.s_cliente_telefone));
                }

                // With no delivery date, the label reads "Agendar" and shows a hand cursor to
                // suggest clicking; once a date exists it shows date and period with the default
                // cursor. The visit and address labels below follow the same pattern.
                if (pedido.d_data_entrega != null)
                {
                    lblDataEntrega.Cursor = Cursors.Default;
                    lblDataEntrega.Text = pedido.d_data_entrega.Value.ToString("dd/MM/yyyy") + " - " + pedido.s_periodo_entrega;
                }
                else
                {
                    lblDataEntrega.Cursor = Cursors.Hand;
                    lblDataEntrega.Text = "Agendar";
                }

                if (pedido.VisitaTecnica != null)
                {
                    lblVisitaTecnica.Cursor = Cursors.Arrow;
                    lblVisitaTecnica.Text = pedido.VisitaTecnica.d_data_agendamento.ToString("dd/MM/yyyy") + " - " + pedido.VisitaTecnica.s_periodo;
                }
                else
                {
                    lblVisitaTecnica.Text = "Agendar";
                    lblVisitaTecnica.Cursor = Cursors.Hand;
                }
                // The address is shown only when both the id and the loaded EnderecoEntrega object
                // are present; only then can it be changed through btnAlterarEnderecoEntrega.
                if (pedido.id_endereco_entrega != null && pedido.EnderecoEntrega != null)
                {
                    lblEnderecoEntrega.Cursor = Cursors.Arrow;
                    lblEnderecoEntrega.Text = pedido.EnderecoEntrega.s_nome;
                    btnAlterarEnderecoEntrega.Visible = true;
                }
                else
                {
                    lblEnderecoEntrega.Text = "Escolher";
                    lblEnderecoEntrega.Cursor = Cursors.Hand;
                    btnAlterarEnderecoEntrega.Visible = false;
                }

                if (pedido.d_ultima_atualizacao_preco != null)
                {
                    lblDataPrecos.Text = pedido.d_ultima_atualizacao_preco.Value.ToString("dd/MM/yyyy");
                }

                if (pedido.s_status == "PO")
                {
                    // The price alert appears for quotes whose prices are 30 or more days old,
                    // compared by calendar date. Prices last updated on day 0 trigger the alert
                    // from day 30 onward, and a null price date never triggers it.
                    if (pedido.d_ultima_atualizacao_preco != null
                        && DateTime.Now.Date >= pedido.d_ultima_atualizacao_preco.Value.Date.AddDays(30))
                    {
                        pcAlertaPrecos.Visible = true;
                    }
                    else
                    {
                        pcAlertaPrecos.Visible = false;
                    }
                }
                else
                {
                    pcAlertaPrecos.Visible = false;
                    // Any status other than "PO" locks the client choice and hides the price
                    // alert.
                    cmbCliente.Enabled = false;
                }

            }
            else
            {
                //esconde o cabeçalho do pedido se não foi salvo
                lblNumeroPedido.Text = "";
                lblDataPedido.Text = null;

                //descarrega o cliente escolhido
                if (pedido.id_cliente > 0)
                {
                    cmbCliente.Text = pedido.s_cliente;
                    lblTelefoneCliente.Text = pedido.s_cliente_telefone;
                }
            }
        }

        private void atualizaStatusPedido()
        {
            switch (pedido.s_status)
            {
                // A quote gets a hand cursor only once it has been saved (id > 0).
                case "PO":
                    picbxStatusPedido.Image = picbxStatusPedido1.Image;
                    if (pedido.id > 0)
                    {
                        picbxStatusPedido.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        picbxStatusPedido.Cursor = Cursors.Default;
                    }
                    lblTipoPedido.Text = "Orçamento";
                    break;
                // A null status shows the quote image but leaves lblTipoPedido and the cursor
                // untouched.
                case null:
                    picbxStatusPedido.Image = picbxStatusPedido1.Image;
                    break;
                // Sale orders ("PV") and cancelled quotes ("PC") share the second status image.
                case "PV":
                    picbxStatusPedido.Image = picbxStatusPedido2.Image;
                    picbxStatusPedido.Cursor = Cursors.Hand;
                    lblTipoPedido.Text = "Pedido de Venda";
                    break;
                case "PC":
                    picbxStatusPedido.Image = picbxStatusPedido2.Image;
                    picbxStatusPedido.Cursor = Cursors.Hand;
                    lblTipoPedido.Text = "Orçamento Cancelado";
                    break;
            }

            // A production status of "CL" overrides the image chosen above, whatever the status.
            // Only a store administrator also gets a hand cursor; other users keep the cursor set
            // by the switch.
            if (pedido.s_status_producao == "CL")
            {
                picbxStatusPedido.Image = picbxStatusPedido3.Image;

                //se for administrador permite reabrir a tela
                if (frmPrincipal.Global.usuarioLogado.s_tipo == Dominio.Usuario.Tipo.AdministradorLoja)
                {
                    picbxStatusPedido.Cursor = Cursors.Hand;
                }
            }

        }

        /// <summary>
        /// Carrega a lista de revisões do pedido.
        /// </summary>
        public void montaListaRevisoes()
        {
            lvBoxPlus.Items.Clear();
            if (pedido.revisoes != null)
            {
                // Each revision is wrapped in a WPF ListBoxItem whose Tag holds the Pedido; the
                // list code reads that Tag back.
                foreach (Pedido item in pedido.revisoes)
                {
                    System.Windows.Controls.ListBoxItem itemLista = new System.Windows.Controls.ListBoxItem();
                    itemLista.Tag = item;
                    lvBoxPlus.Items.Add(itemLista);
                }

            }
        }

        /// <summary>
        /// Lista todos os acessórios de um pedido.
        /// </summary>
        public void montaListaDeAcessoriosPedido()
        {
            lstbxAcessorios.Items.Clear();

            if (pedido.itens != null)
            {
                // Only accessory-type items are listed here; stone items go to lstbxPedras through
                // obtemAmbientesOrdenados.
                foreach (PedidoItem item in pedido.itens.Where((PedidoItem w) => w.s_tipo == Dominio.Produto.Tipo.Acessorio))
                {
                    System.Windows.Controls.ListBoxItem itemLista = new System.Windows.Controls.ListBoxItem();
                    itemLista.Tag = item;
                    lstbxAcessorios.Items.Add(itemLista);
                }
            }
        }

        private List<PedidoItem> obtemAmbientesOrdenados()
        {
            if (pedido.itens == null)
            {
                return new List<PedidoItem>();
            }
            // Stone items are sorted by n_ordem, and items with equal n_ordem keep a stable order
            // by id. The result is a new list, so reordering it does not change the order inside
            // pedido.itens.
            return pedido.itens.Where((PedidoItem w) => w.s_tipo == Dominio.Produto.Tipo.Pedra).OrderBy((PedidoItem w) => w.n_ordem).ThenBy((PedidoItem w) => w.id).ToList();
        }

        /// <summary>
        /// Lista as pedras deste pedido.
        /// </summary>
        public void montaListaDePedrasPedido()
        {
            lstbxPedras.Items.Clear();
            foreach (PedidoItem item in obtemAmbientesOrdenados())
            {
                System.Windows.Controls.ListBoxItem itemLista = new System.Windows.Controls.ListBoxItem();
                itemLista.Tag = item;
                lstbxPedras.Items.Add(itemLista);
            }
        }

        #region Botões de controle

        /// <summary>
        /// Habilita ou desabilita os botões de controle inferiores
        /// </summary>
        private void habilitaDesabilitaBotoesControle()
        {
            // Adding and removing require a quote ("PO"). Editing needs only an existing item, so
            // items of orders in other statuses can still be opened. Stones and accessories share
            // the same enabled and disabled images.
            habilitaDesabilitaBotao(btnAdicionaPedra, btnAdicionarBaseEnabled, btnAdicionarBaseDisabled, pedido.s_status == "PO");
            habilitaDesabilitaBotao(btnEditarPedra, btnEditarBaseEnabled, btnEditarBaseDisabled, (lstbxPedras.Items.Count > 0));
            habilitaDesabilitaBotao(btnRemoverPedra, btnRemoverBaseEnabled, btnRemoverBaseDisabled, (lstbxPedras.Items.Count > 0) && pedido.s_status == "PO");

            habilitaDesabilitaBotao(btnAdicionarAcessorio, btnAdicionarBaseEnabled, btnAdicionarBaseDisabled, pedido.s_status == "PO");
            habilitaDesabilitaBotao(btnEditarAcessorio, btnEditarBaseEnabled, btnEditarBaseDisabled, (lstbxAcessorios.Items.Count > 0));
            habilitaDesabilitaBotao(btnRemoverAcessorio, btnRemoverBaseEnabled, btnRemoverBaseDisabled, (lstbxAcessorios.Items.Count > 0) && pedido.s_status == "PO");
        }

        /// <summary>
        /// Responsavel por salvar a sequencia 0..n dos ambientes para que na proxima abertura do pedido a ordem seja retornada da mesma maneira.
        /// </summary>
        private void renumerarAmbientes(List<PedidoItem> listaNaOrdemDesejada)
        {
            // Writes positions 0..n-1 into n_ordem in list order: a list C, A, B gets C=0, A=1,
            // B=2.
            for (int i = 0; i < listaNaOrdemDesejada.Count; i++)
            {
                listaNaOrdemDesejada[i].n_ordem = i;
            }
        }

        /// <summary>
        /// Sobe o ambiente selecionado na lista para a posição acima.
        /// </summary>

        private void opcMoverAmbienteCima_Click(object sender, EventArgs e)
        {
            moverAmbiente(-1);
        }

        /// <summary>
        /// Desce o ambiente selecionado na lista para a posição abaixo.
        /// </summary>
        private void opcMoverAmbienteBaixo_Click(object sender, EventArgs e)
        {
            moverAmbiente(+1);
        }

        private void moverAmbiente(int deslocamento)
        {
            // Reordering works only with exactly one selected stone.
            if (lstbxPedras.SelectedItems.Count != 1)
            {
                return;
            }

            var item = (PedidoItem)((System.Windows.Controls.ListBoxItem)lstbxPedras.SelectedItem).Tag;

            var ambientesOrdenados = obtemAmbientesOrdenados();

            // IndexOf returns -1 when the selected item is not among the sorted stones, and that
            // case is rejected below along with moves past either end. With three stones, moving
            // the first one up gives index -1 and moving the last one down gives index 3; both
            // return without changes.
            var indiceOriginal = ambientesOrdenados.IndexOf(item);
            var indiceNovo = indiceOriginal + deslocamento;

            if (indiceOriginal < 0 || indiceNovo < 0)
            {
                return;
            }
            if (indiceNovo >= ambientesOrdenados.Count)
            {
                return;
            }

            // Swaps the selected stone with its neighbour and then renumbers the whole list. For
            // A(0), B(1), C(2), moving C up gives A, C, B with C=1 and B=2.
            var ambienteVizinho = ambientesOrdenados[indiceNovo];
            ambientesOrdenados[indiceNovo] = ambientesOrdenados[indiceOriginal];
            ambientesOrdenados[indiceOriginal] = ambienteVizinho;
            this.renumerarAmbientes(ambientesOrdenados);
            this.montaListaDePedrasPedido();


            // The rebuild creates new list entries, so the selection is restored by matching the
            // Tag by reference to the moved item.
            foreach (System.Windows.Controls.ListBoxItem listItem in lstbxPedras.Items)
            {
                if (listItem.Tag == item)
                {
                    this.lstbxPedras.SelectedItem = listItem;
                    break;
                }
            }
            this.precisaSalvar = true;
        }

        #endregion

        private void atualizaResumoFinanceiro()
        {
            // The server recalculates the totals. On success its returned order replaces `pedido`;
            // on failure `pedido` is left as it was and only the first error is shown.
            var apiResponse = Marmore.daos.PedidoDao.CalculaValorPedido(pedido);
            if (apiResponse.Success)
            {
                pedido = (Pedido)apiResponse.data;
                this.exibeResumoFinanceiro();
            }
            else
            {
                Utils.showError(apiResponse.ErrorList.FirstOrDefault());
            }
        }

        private void exibeResumoFinanceiro()
        {
            lblTotalPOs.Text = Utils.formataValorReal(pedido.n_total_sem_desconto);
            lblTotalDescontos.Text = Utils.formataValorReal(pedido.n_desconto);
            lblTotalAcessorios.Text = Utils.formataValorReal(pedido.n_total_acessorios);
            // The stone total is derived as the undiscounted total minus accessories: 1000 - 200
            // shows 800.
            lblTotalPedras.Text = Utils.formataValorReal(pedido.n_total_sem_desconto - pedido.n_total_acessorios);
            lblTotalInstalacao.Text = Utils.formataValorReal(pedido.n_total_instalacao);
            // Areas and lengths are shown with two decimals, for example 12.5 as 12.50, using the
            // current culture's decimal separator.
            lblTotalM2.Text = pedido.n_total_m2.ToString("0.00");
            lblTotalML.Text = pedido.n_total_ml.ToString("0.00");
            lblTotalGeral.Text = Utils.formataValorReal(pedido.n_total_com_desconto);
        }

        public class CustomTabControl : TabControl
        {
            /// <summary>
            /// The intercept applies only at run time; in design mode the message reaches the base
            /// TabControl, so the tabs stay visible in the designer.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                // Hide tabs by trapping the TCM_ADJUSTRECT message
                if (m.Msg == 0x1328 && !DesignMode) m.Result = (IntPtr)1;
                else base.WndProc(ref m);
            }
        }

    }
}
