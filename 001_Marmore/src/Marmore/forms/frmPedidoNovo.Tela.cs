/*
 * Holds the order screen's layout, side-menu navigation, owner-drawn item lists, saving and
 * payment-plan list. The order being edited lives in the shared field pedido: the item dialogs
 * (frmPedras, frmAcessorios, frmPedidoNovoMaisOpcoes) receive it, and afterwards
 * atualizarTelaPosAlteracaoItens and habilitaDesabilitaBotoesControle rebuild the screen from it.
 * The flag precisaSalvar marks unsaved changes; it is set by edits and cleared by a successful
 * Salvar, which also refreshes the snapshot pedidoOriginal used for deep comparison. Both item
 * lists draw each row into one shared bitmap and copy it to the screen, using brushes and font
 * metrics that inicializaCachesDesenhoListas must prepare before any row is painted.
 */
using AutoUpdaterDotNET;
using KellermanSoftware.CompareNetObjects;
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Controls;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using ListViewItem = System.Windows.Forms.ListViewItem;

namespace Marmore.forms
{
    public partial class frmPedidoNovo : Form
    {
        /// <summary>
        /// Splits the main container in half: the stones panel takes half the width, and the
        /// accessories panel starts 20 px after it and is 20 px narrower than half. With a 1000 px
        /// container, stones get 500 px, and accessories get left 520 and width 480. The accessory
        /// buttons are then chained from the accessories panel's left edge with 5 px gaps, and each
        /// list box is 15 px narrower than its panel.
        /// </summary>
        private void ajustaComponentesJanela()
        {
            pnlContainerPedras.Width = pnlMainContainer.Width / 2;
            pnlContainerAcessorios.Left = pnlContainerPedras.Width + 20;
            pnlContainerAcessorios.Width = pnlMainContainer.Width / 2 - 20;

            // Keeps the label's vertical position and only moves it so it sits 5 px left of the
            // accessories panel.
            lblContainerAcessorios.Location = new Point(pnlContainerAcessorios.Location.X - 5, lblContainerAcessorios.Location.Y);

            btnAdicionarAcessorio.Left = pnlContainerAcessorios.Left;
            btnEditarAcessorio.Left = btnAdicionarAcessorio.Left + btnAdicionarAcessorio.Width + 5;
            btnRemoverAcessorio.Left = btnEditarAcessorio.Left + btnEditarAcessorio.Width + 5;

            lstbxPedras.Width = pnlContainerPedras.Width - 15;
            lstbxAcessorios.Width = pnlContainerAcessorios.Width - 15;
        }

        /// <summary>
        /// The two extra picture boxes only serve as image sources; the button shows one of their
        /// images and gets the same enabled state.
        /// </summary>
        private void habilitaDesabilitaBotao(PictureBox button, PictureBox pictureBoxEnabled, PictureBox pictureBoxDisabled, bool enabled)
        {
            button.Image = enabled ? pictureBoxEnabled.Image : pictureBoxDisabled.Image;
            button.Enabled = enabled;
        }

        /// <summary>
        /// Character 27 is the ASCII escape code, so pressing Esc closes the form.
        /// </summary>
        private void frmPedidoNovo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Hover highlight; the colour is read from the BackColor of the pnlclSideMenuActive panel
        /// rather than written as a constant.
        /// </summary>
        private void lblInfoPrincipal_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = pnlclSideMenuActive.BackColor;
        }

        /// <summary>
        /// Tag holds the menu selection state: 0 for not selected, 1 for selected (set in the click
        /// handler). Only unselected labels lose the hover colour, so the active item stays
        /// highlighted. Tag must hold a boxed int, because unboxing null or another type throws.
        /// </summary>
        private void lblInfoPrincipal_MouseLeave(object sender, EventArgs e)
        {
            if ((int)((Label)sender).Tag == 0)
            {
                ((Label)sender).ForeColor = pnlclSideMenuInactive.BackColor;
            }
        }

        /// <summary>
        /// Shared click handler for the four side-menu labels. It first returns all four to the
        /// inactive look (Tag 0, inactive colour, white background, no marker, inactive numbered
        /// icon) and then activates the sender. Because the sender's Tag was just reset when it is
        /// one of these labels, the check below passes. Clicking the already active item therefore
        /// selects it again rather than switching it off.
        /// </summary>
        private void lblInfoPrincipal_Click(object sender, EventArgs e)
        {
            lblInfoPrincipal.Tag = 0;
            lblAprovacaoProjeto.Tag = 0;
            lblObs.Tag = 0;
            lblFormaPagamento.Tag = 0;
            lblInfoPrincipal.ForeColor = pnlclSideMenuInactive.BackColor;
            lblAprovacaoProjeto.ForeColor = pnlclSideMenuInactive.BackColor;
            lblObs.ForeColor = pnlclSideMenuInactive.BackColor;
            lblFormaPagamento.ForeColor = pnlclSideMenuInactive.BackColor;
            lblInfoPrincipal.BackColor = System.Drawing.Color.White;
            lblAprovacaoProjeto.BackColor = System.Drawing.Color.White;
            lblObs.BackColor = System.Drawing.Color.White;
            lblFormaPagamento.BackColor = System.Drawing.Color.White;

            picbxInfoPrincipal.Image = null;
            picbxAprovacaoProjeto.Image = null;
            picbxDiarioObra.Image = null;
            picbxFormaPagamento.Image = null;

            picbx01.Image = picbx01_Inactive.Image;
            picbx02.Image = picbx02_Inactive.Image;
            picbx03.Image = picbx03_Inactive.Image;
            picbx04.Image = picbx04_Inactive.Image;

            if ((int)((Label)sender).Tag == 0)
            {
                ((Label)sender).Tag = 1;
                ((Label)sender).ForeColor = pnlclSideMenuActive.BackColor;
                ((Label)sender).BackColor = pnlMainContainer.BackColor;
                // The label's Name picks the marker, numbered icon and tab page to activate;
                // lblObs leads to the tbpgDiarioObra tab. Any other name leaves only the sender's
                // colours changed.
                switch (((Label)sender).Name)
                {
                    case "lblInfoPrincipal":
                        picbxInfoPrincipal.Image = picbxSelectedMarker.Image;
                        picbx01.Image = picbx01_Active.Image;
                        tbctrlPaginas.SelectedTab = tbpgPrincipal;
                        break;
                    case "lblAprovacaoProjeto":
                        picbxAprovacaoProjeto.Image = picbxSelectedMarker.Image;
                        picbx02.Image = picbx02_Active.Image;
                        tbctrlPaginas.SelectedTab = tbpgAprovacaoProjeto;
                        break;
                    case "lblObs":
                        picbxDiarioObra.Image = picbxSelectedMarker.Image;
                        picbx03.Image = picbx03_Active.Image;
                        tbctrlPaginas.SelectedTab = tbpgDiarioObra;
                        break;
                    case "lblFormaPagamento":
                        picbxFormaPagamento.Image = picbxSelectedMarker.Image;
                        picbx04.Image = picbx04_Active.Image;
                        tbctrlPaginas.SelectedTab = tbpgFormaPgto;
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// The marker picture boxes forward to the label handler, passing the matching label as
        /// sender so the same Name switch runs; picbxDiarioObra maps to lblObs.
        /// </summary>
        private void picbxInfoPrincipal_Click(object sender, EventArgs e)
        {
            switch (((PictureBox)sender).Name)
            {
                case "picbxInfoPrincipal":
                    lblInfoPrincipal_Click(lblInfoPrincipal, e);
                    break;
                case "picbxAprovacaoProjeto":
                    lblInfoPrincipal_Click(lblAprovacaoProjeto, e);
                    break;
                case "picbxDiarioObra":
                    lblInfoPrincipal_Click(lblObs, e);
                    break;
                case "picbxFormaPagamento":
                    lblInfoPrincipal_Click(lblFormaPagamento, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns false when it stops early: the installments must be redone, no client was chosen
        /// for an existing order, registering the client failed, creation failed, or reloading
        /// failed. An existing order (id &gt; 0) is updated and reloaded in place. A new order is
        /// created and then reopened in a fresh instance of this form.
        /// </summary>
        private bool Salvar()
        {
            _logger.Info("Salvando pedido...");

            // When the order value no longer matches its installments, a new plan is generated and
            // the save is aborted, so the user saves again after the installments are rebuilt.
            if (Marmore.helpers.Utils.PrecisaRefazerParcelamento(pedido))
            {
                Marmore.helpers.Utils.showError("Favor refazer o parcelamento porque o valor do pedido foi alterado");
                GerarParcelamento();
                return false;
            }

            // A positive id means the order already exists on the server, so it is updated rather
            // than created.
            if (pedido.id > 0)
            {
                // For an existing order the client must be an item of the list; text typed without
                // choosing an item leaves SelectedItem null.
                if (cmbCliente.SelectedItem == null)
                {
                    Marmore.helpers.Utils.showError("Por favor, escolha um cliente corretamente");
                    return false;
                }

                pedido.id_cliente = ((model.Customizado.ComboboxItem)cmbCliente.SelectedItem).Value;

                _logger.Info("Salvando pedido...para pedido já existente: " + pedido.id);

                // On failure, the first API error is shown and logged, or a generic message when
                // the API sent no error list.
                ApiResponse response = PedidoDao.SalvarPedido(pedido);

                if (!response.Success)
                {
                    if (response.ErrorList != null && response.ErrorList.Count > 0)
                    {
                        Marmore.helpers.Utils.showError(response.ErrorList.FirstOrDefault());
                        _logger.Error("Erro ao salvar pedido: " + pedido.id + " - " + response.ErrorList.FirstOrDefault());
                    }
                    else
                    {
                        Marmore.helpers.Utils.showError("Erro ao salvar pedido: " + pedido.id + " - Nao retornou erro da API");
                        _logger.Error("Erro ao salvar pedido: " + pedido.id + " - Nao retornou erro da API");
                    }
                }
                else
                {
                    // After a successful save the order is loaded again from the server, together
                    // with a second copy returned through the out parameter. The lists and payment
                    // view are rebuilt from the reloaded object. That copy becomes pedidoOriginal,
                    // so later comparisons in btnMaisOpcoes_Click are made against the saved
                    // state.
                    try
                    {
                        Pedido original;
                        pedido = PedidoDao.ObtemPedidoCompleto(pedido.id, out original);
                        this.montaListaDePedrasPedido();
                        this.montaListaDeAcessoriosPedido();
                        this.carregaDadosFormaPagamento();
                        Marmore.helpers.Utils.showInformation("Pedido salvo com sucesso");
                        precisaSalvar = false;
                        pedidoOriginal = original;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex, "Erro ao recarregar informacoes do pedido");
                        Marmore.helpers.Utils.showError("Erro ao recarregar informacoes do pedido: " + ex.Message);
                        return false;
                    }
                }
            }
            else
            {
                // For a new order the client comes from the list. If the typed name matches no
                // item, the user may register it as a new client of the logged-in user's company.
                // Declining saves the order with client id 0.
                if (cmbCliente.SelectedItem != null)
                {
                    pedido.id_cliente = ((model.Customizado.ComboboxItem)cmbCliente.SelectedItem).Value;
                }
                else if (Marmore.helpers.Utils.showQuestion(cmbCliente.Text + " não existe, deseja fazer o cadastro?"))
                {
                    var newClient = new Cliente();
                    newClient.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
                    newClient.s_nome = cmbCliente.Text;
                    newClient.b_ativo = true;
                    // On success the response data is cast to Cliente to read the id generated for
                    // the new client.
                    var clientResponse = ClienteDao.NovoCliente(newClient);
                    if (clientResponse.Success)
                    {
                        newClient = (Cliente)clientResponse.data;
                        pedido.id_cliente = newClient.id;
                    }
                    else
                    {
                        Marmore.helpers.Utils.showError(clientResponse.ErrorList.FirstOrDefault());
                        return false;
                    }
                }
                else
                {
                    pedido.id_cliente = 0;
                }

                // Company and user always come from the logged-in session, whatever the order
                // object held before.
                pedido.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
                pedido.id_usuario = frmPrincipal.Global.usuarioLogado.id;

                ApiResponse resposta = PedidoDao.CriarNovoPedido(pedido);
                if (!resposta.Success)
                {
                    Marmore.helpers.Utils.showError(resposta.ErrorList.FirstOrDefault());
                    return false;
                }
                else
                {
                    Marmore.helpers.Utils.showInformation("Pedido salvo com sucesso");
                    precisaSalvar = false;
                    // The snapshot is a deep copy, so later edits to pedido do not change it. The
                    // created order is then opened in a new instance of this form, loaded by its
                    // returned id. ShowDialog blocks until that form closes, and only then does
                    // this one close.
                    pedidoOriginal = Marmore.helpers.Utils.DeepClone(pedido);
                    frmPedidoNovo frm = new frmPedidoNovo(((Pedido)resposta.data).id);
                    frm.ShowDialog();
                    this.Close();
                }


            }

            return true;
        }

        /// <summary>
        /// The result of Salvar is ignored here and the form stays open.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Every stone row gets the same height, and the drawing code relies on it to place the 5
        /// px bottom strip at ALTURA_ITEM_LISTA_PEDRAS - 5.
        /// </summary>
        private void lstbxPedras_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ALTURA_ITEM_LISTA_PEDRAS;
        }

        /// <summary>
        /// Computes once the brushes and text sizes that each row draw reuses. Measuring "Ag" gives
        /// a line height that includes both ascenders and descenders. The width of "M2" padded to 8
        /// characters becomes the x offset of the "M. Linear" column.
        /// </summary>
        private void inicializaCachesDesenhoListas()
        {
            brushTitulo = new SolidBrush(lblTituloM2.ForeColor);
            brushQuantidade = new SolidBrush(lblQuantidade.ForeColor);

            alturaFonteAmbiente = TextRenderer.MeasureText("Ag", lblItemAmbiente.Font).Height;
            alturaFonteNomeProduto = TextRenderer.MeasureText("Ag", lblNomeProduto.Font).Height;
            alturaFonteTitulo = TextRenderer.MeasureText("Ag", lblTituloM2.Font).Height;

            larguraTituloM2Pad = TextRenderer.MeasureText("M2".PadRight(8, ' '), lblTituloM2.Font).Width;
            larguraTituloMLinear = TextRenderer.MeasureText("M. Linear", lblTituloM2.Font).Width;
            larguraTituloInstalacao = TextRenderer.MeasureText("Instalacao", lblTituloM2.Font).Width;
        }

        /// <summary>
        /// One bitmap is reused for every row and replaced only when a row is wider or taller than
        /// it, so it never shrinks. Math.Max keeps both dimensions at least 1, since a Bitmap needs
        /// positive sizes. The caller disposes the returned Graphics; the bitmap stays in the
        /// field.
        /// </summary>
        private Graphics criaGraphicsBufferItem(DrawItemEventArgs e)
        {
            if (bufferItemLista == null || bufferItemLista.Width < e.Bounds.Width || bufferItemLista.Height < e.Bounds.Height)
            {
                if (bufferItemLista != null)
                {
                    bufferItemLista.Dispose();
                }
                bufferItemLista = new Bitmap(Math.Max(e.Bounds.Width, 1), Math.Max(e.Bounds.Height, 1));
            }

            // Inicializa as coordenadas atuais do novo buffer com as coordenadas
            // atuais na tela. Assim, ao copiar o bufferItemLista na tela não precisa fazer
            // qualquer translação
            Graphics bufferGraphics = Graphics.FromImage(bufferItemLista);
            // Example: for a row whose bounds start at (0, 120), drawing at y = 120 lands on
            // bitmap row 0.
            bufferGraphics.TranslateTransform(-e.Bounds.Left, -e.Bounds.Top);

            return bufferGraphics;
        }

        /// <summary>
        /// Only the top-left area the size of the current row is copied, because the buffer can be
        /// larger than the row after a bigger row made it grow.
        /// </summary>
        private void copiaBufferItemParaTela(DrawItemEventArgs e)
        {
            // Copia o conteúdo do bufferItemLista na tela
            e.Graphics.DrawImage(bufferItemLista, e.Bounds, new Rectangle(0, 0, e.Bounds.Width, e.Bounds.Height), GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Draws one stone row into the buffer and then copies it to the screen in one step. The
        /// row has a background (selected or normal), a 5 px strip at the bottom, the description,
        /// the product name with the quantity at the right, and then the M2, M. Linear and
        /// Instalacao columns with the item total at the right.
        /// </summary>
        private void lstbxPedras_DrawItem(object sender, DrawItemEventArgs e)
        {
            bool selecionado = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int i = e.Index;
            // The index can be -1 or out of range (for example, when the list has no items), and
            // the row is then left undrawn.
            if (i >= 0 && i < lstbxPedras.Items.Count)
            {
                // Each list entry is a ListBoxItem whose Tag holds the PedidoItem; despite its
                // name, pedido_original is that item, not the order.
                var pedido_original = ((PedidoItem)((ListBoxItem)lstbxPedras.Items[i]).Tag);

                using (Graphics bufferGraphics = criaGraphicsBufferItem(e))
                {
                    var backgroundBrush = selecionado ? itemBackgroundSelected : brushFundoItem;
                    bufferGraphics.FillRectangle(backgroundBrush, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, ALTURA_ITEM_LISTA_PEDRAS - 5));
                    // The bottom strip always uses the itemForegroundSelected brush, whether or
                    // not the row is selected, so it acts as a separator between rows.
                    bufferGraphics.FillRectangle(itemForegroundSelected, new Rectangle(e.Bounds.Left, e.Bounds.Top + ALTURA_ITEM_LISTA_PEDRAS - 5, e.Bounds.Width, 5));

                    // When the order status is "PV", the item's production status is appended in
                    // parentheses; otherwise a single space is appended.
                    string descricao = pedido_original.s_descricao + (pedido.s_status == "PV" ? " (" + pedido_original.s_status_producao_descricao + ")" : " ");
                    string nomeProduto = pedido_original.s_produto_completo;
                    string quantidade = "x" + pedido_original.n_quantidade.ToString();
                    string m2 = pedido_original.n_total_m2.ToString("0.00");
                    string ml = pedido_original.n_total_ml.ToString("0.00");
                    string valorInstalacao = Utils.formataValorReal(pedido_original.n_valor_instalacao);
                    string valorTotalProduto = Utils.formataValorReal(pedido_original.n_total);

                    System.Drawing.Size tamanhoQuantidade = TextRenderer.MeasureText(quantidade, lblQuantidade.Font);
                    System.Drawing.Size tamanhoValorTotalProduto = TextRenderer.MeasureText(valorTotalProduto, lblValorProduto.Font);

                    Rectangle itemAmbienteRect = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width, alturaFonteAmbiente);
                    bufferGraphics.DrawString(descricao, lblItemAmbiente.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemCinza, itemAmbienteRect);

                    Rectangle nomeProdutoRect = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + alturaFonteAmbiente + 3, e.Bounds.Width, alturaFonteNomeProduto);
                    bufferGraphics.DrawString(nomeProduto, lblNomeProduto.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, nomeProdutoRect);

                    // The quantity is right-aligned from the row width with a 3 px margin: with a
                    // width of 400 and text 30 px wide, it starts at x = 367.
                    Rectangle quantidadeProdutoRect = new Rectangle(e.Bounds.Width - tamanhoQuantidade.Width - 3, e.Bounds.Top + alturaFonteAmbiente + 3, e.Bounds.Width, tamanhoQuantidade.Height);
                    bufferGraphics.DrawString(quantidade, lblQuantidade.Font, selecionado ? brushTextoItemSelecionado : brushQuantidade, quantidadeProdutoRect);

                    // The column titles sit 10 px below the product-name line, and each value is
                    // drawn one title-font height below its title.
                    Rectangle labelM2Rect = new Rectangle(e.Bounds.Left + 8, nomeProdutoRect.Top + alturaFonteNomeProduto + 10, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString("M2".PadRight(5, ' '), lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTitulo, labelM2Rect);

                    Rectangle valorM2ProdutoRect = new Rectangle(e.Bounds.Left + 8, labelM2Rect.Top + alturaFonteTitulo, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString(m2, lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, valorM2ProdutoRect);

                    // The "M. Linear" column starts larguraTituloM2Pad pixels to the right of the
                    // M2 title, the width of "M2" padded to 8 characters, which leaves room for
                    // the M2 value beneath it.
                    Rectangle labelMLinearRect = new Rectangle(labelM2Rect.Left + larguraTituloM2Pad, nomeProdutoRect.Top + alturaFonteNomeProduto + 10, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString("M. Linear".PadRight(8, ' '), lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTitulo, labelMLinearRect);

                    Rectangle valorMLinearProdutoRect = new Rectangle(labelMLinearRect.Left, labelMLinearRect.Top + alturaFonteTitulo, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString(ml.PadRight(8, ' '), lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, valorMLinearProdutoRect);

                    // The Instalacao title is placed the width of "M. Linear" plus 5 px after the
                    // start of the M. Linear column.
                    Rectangle labelInstalacaoRect = new Rectangle(labelMLinearRect.Left + larguraTituloMLinear + 5, labelMLinearRect.Top, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString("Instalacao", lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTitulo, labelInstalacaoRect);

                    Rectangle valorInstalacaoRect = new Rectangle(labelMLinearRect.Left + larguraTituloInstalacao, labelMLinearRect.Top + alturaFonteTitulo, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString(valorInstalacao, lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, valorInstalacaoRect);

                    // The row total is right-aligned 6 px from the row width and 2 px below the
                    // top of the column titles.
                    Rectangle valorTotalItemRect = new Rectangle(e.Bounds.Width - tamanhoValorTotalProduto.Width - 6, labelMLinearRect.Top + 2, e.Bounds.Width, tamanhoValorTotalProduto.Height);
                    bufferGraphics.DrawString(valorTotalProduto, lblValorProduto.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, valorTotalItemRect);
                }
                copiaBufferItemParaTela(e);
            }
        }

        /// <summary>
        /// Every accessory row gets the same fixed height, which places the bottom strip at
        /// ALTURA_ITEM_LISTA_ACESSORIOS - 5.
        /// </summary>
        private void lstbxAcessorios_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = ALTURA_ITEM_LISTA_ACESSORIOS;
        }

        /// <summary>
        /// Same buffer-and-copy drawing as the stone rows, but the description is the fixed word
        /// "Item" (plus the production status when the order is "PV"). There is a single unit-price
        /// column instead of the area, length and installation columns.
        /// </summary>
        private void lstbxAcessorios_DrawItem(object sender, DrawItemEventArgs e)
        {
            bool selecionado = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            int i = e.Index;
            if (i >= 0 && i < lstbxAcessorios.Items.Count)
            {
                var itemAcessorio = ((PedidoItem)((ListBoxItem)lstbxAcessorios.Items[i]).Tag);

                using (Graphics bufferGraphics = criaGraphicsBufferItem(e))
                {
                    var backgroundBrush = selecionado ? itemBackgroundSelected : brushFundoItem;
                    bufferGraphics.FillRectangle(backgroundBrush, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, ALTURA_ITEM_LISTA_ACESSORIOS - 5));
                    bufferGraphics.FillRectangle(itemForegroundSelected, new Rectangle(e.Bounds.Left, e.Bounds.Top + ALTURA_ITEM_LISTA_ACESSORIOS - 5, e.Bounds.Width, 5));

                    string descricao = "Item" + (pedido.s_status == "PV" ? " (" + itemAcessorio.s_status_producao_descricao + ")" : " ");
                    string nomeProduto = itemAcessorio.s_produto;
                    string quantidade = "x" + itemAcessorio.n_quantidade.ToString();
                    string valorUnitario = Utils.formataValorReal(itemAcessorio.n_preco_unitario_venda);
                    string valorTotalProduto = Utils.formataValorReal(itemAcessorio.n_total);

                    System.Drawing.Size tamanhoQuantidade = TextRenderer.MeasureText(quantidade, lblQuantidade.Font);
                    System.Drawing.Size tamanhoValorTotalProduto = TextRenderer.MeasureText(valorTotalProduto, lblValorProduto.Font);

                    Rectangle itemAmbienteRect = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width, alturaFonteAmbiente);
                    bufferGraphics.DrawString(descricao, lblItemAmbiente.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemCinza, itemAmbienteRect);

                    Rectangle nomeProdutoRect = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + alturaFonteAmbiente + 3, e.Bounds.Width, alturaFonteNomeProduto);
                    bufferGraphics.DrawString(nomeProduto, lblNomeProduto.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, nomeProdutoRect);

                    Rectangle quantidadeProdutoRect = new Rectangle(e.Bounds.Width - tamanhoQuantidade.Width - 3, e.Bounds.Top + alturaFonteAmbiente + 3, e.Bounds.Width, tamanhoQuantidade.Height);
                    bufferGraphics.DrawString(quantidade, lblQuantidade.Font, selecionado ? brushTextoItemSelecionado : brushQuantidade, quantidadeProdutoRect);

                    Rectangle labelValorUnitarioRect = new Rectangle(e.Bounds.Left + 8, nomeProdutoRect.Top + alturaFonteNomeProduto + 10, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString("Valor Unitario", lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTitulo, labelValorUnitarioRect);

                    Rectangle valorUnitarioProdutoRect = new Rectangle(e.Bounds.Left + 8, labelValorUnitarioRect.Top + alturaFonteTitulo, e.Bounds.Width, alturaFonteTitulo);
                    bufferGraphics.DrawString(valorUnitario, lblTituloM2.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, valorUnitarioProdutoRect);

                    Rectangle valorTotalItemRect = new Rectangle(e.Bounds.Width - tamanhoValorTotalProduto.Width - 6, labelValorUnitarioRect.Top + 2, e.Bounds.Width, tamanhoValorTotalProduto.Height);
                    bufferGraphics.DrawString(valorTotalProduto, lblValorProduto.Font, selecionado ? brushTextoItemSelecionado : brushTextoItemAzul, valorTotalItemRect);
                }
                copiaBufferItemParaTela(e);
            }
        }

        /// <summary>
        /// Recomputes the split between the two panels on every resize.
        /// </summary>
        private void frmPedidoNovo_SizeChanged(object sender, EventArgs e)
        {
            this.ajustaComponentesJanela();
        }

        private void picbxBackButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog receives the order object itself. After it closes, the screen is rebuilt from
        /// pedido, and refresh errors are logged and shown instead of being thrown to the caller.
        /// </summary>
        private void btnAdicionaPedra_Click(object sender, EventArgs e)
        {
            frmPedras frm = new frmPedras(pedido);
            frm.ShowDialog();
            try
            {
                atualizarTelaPosAlteracaoItens();
                habilitaDesabilitaBotoesControle();
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Erro ao recarregar dados após alteração no pedido");
                Marmore.helpers.Utils.showError("Erro ao recarregar dados após alteração no pedido: " + ex.Message);
            }
        }

        /// <summary>
        /// The item is removed both from pedido.itens, where it is found by reference, and from the
        /// list box, and the order is then marked as changed.
        /// </summary>
        private void btnRemoverAcessorio_Click(object sender, EventArgs e)
        {
            if (lstbxAcessorios.SelectedItem != null)
            {
                var item = ((PedidoItem)((ListBoxItem)lstbxAcessorios.SelectedItem).Tag);
                pedido.itens.Remove(item);
                lstbxAcessorios.Items.Remove(lstbxAcessorios.SelectedItem);
                habilitaDesabilitaBotoesControle();
                atualizarTelaPosAlteracaoItens();
                precisaSalvar = true;
            }
        }

        /// <summary>
        /// Same removal as for accessories, but working on the stones list.
        /// </summary>
        private void btnRemoverPedra_Click(object sender, EventArgs e)
        {
            if (lstbxPedras.SelectedItem != null)
            {
                var item = ((PedidoItem)((ListBoxItem)lstbxPedras.SelectedItem).Tag);
                pedido.itens.Remove(item);
                lstbxPedras.Items.Remove(lstbxPedras.SelectedItem);
                habilitaDesabilitaBotoesControle();
                atualizarTelaPosAlteracaoItens();
                precisaSalvar = true;
            }
        }

        /// <summary>
        /// The selected PedidoItem itself goes to the dialog, and the list is rebuilt after the
        /// dialog closes.
        /// </summary>
        private void btnEditarPedra_Click(object sender, EventArgs e)
        {
            if (lstbxPedras.SelectedItem != null)
            {
                frmPedras frm = new frmPedras((PedidoItem)((ListBoxItem)lstbxPedras.SelectedItem).Tag);
                frm.ShowDialog();
                atualizarTelaPosAlteracaoItens();
            }
        }

        /// <summary>
        /// Label text and colour both come from MonitorConexao, which also calls this method on
        /// changes once the form has registered it.
        /// </summary>
        private void atualizarStatusConexao()
        {
            lblConexao.Text = Marmore.helpers.MonitorConexao.TextoStatus();
            lblConexao.ForeColor = Marmore.helpers.MonitorConexao.CorStatus();
        }

        /// <summary>
        /// Registers for connection-status updates and shows the current status once. The flag
        /// precisaSalvar starts cleared. The observation box is then sized to the measured width of
        /// a fixed sample string in its own font, using a 1x1 bitmap only to get a Graphics.
        /// Setting MaximumSize as well keeps the box from growing wider.
        /// </summary>
        private void frmPedidoNovo_Load(object sender, EventArgs e)
        {
            MonitorConexao.Acompanhar(this, atualizarStatusConexao);
            atualizarStatusConexao();

            precisaSalvar = false;
            lstbxAcessorios.Focus();

            Font fonte = txtObs.Font;
            SizeF tamanho;

            using (var bmp = new Bitmap(1, 1))
            using (var graph = Graphics.FromImage(bmp))
            {
                tamanho = graph.MeasureString("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaabbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbbccccccccccccccccccccc", fonte);
            }
            txtObs.MaximumSize = new System.Drawing.Size((int)tamanho.Width, txtObs.Size.Height);
            txtObs.Size = new Size((int)tamanho.Width, txtObs.Size.Height);
        }

        private void btnNovoPedido_Click(object sender, EventArgs e)
        {
            abreNovoOrcamento();
        }

        /// <summary>
        /// After confirmation, the current screen goes through chamaSalvaTela and a form for a new
        /// order (id 0) opens modally over this one, which stays open underneath.
        /// </summary>
        private void abreNovoOrcamento()
        {
            if (Utils.showQuestion("Deseja fechar o pedido e abrir um novo orçamento? Obs: as informações não salvas serão perdidas"))
            {
                chamaSalvaTela();
                var pedidoTela = new frmPedidoNovo(0);
                pedidoTela.ShowDialog();
            }
        }

        /// <summary>
        /// Changes made while _carregandoTela is set come from filling the screen, so they neither
        /// mark the order as changed nor query the phone.
        /// </summary>
        private void cmbCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_carregandoTela)
                return;

            precisaSalvar = true;
            atualizaTelefone();
        }

        /// <summary>
        /// Looks up the selected client's mobile number and copies it to both the label and pedido.
        /// The WhatsApp button appears only when the number can be formatted for WhatsApp. A
        /// missing selection, an id of 0 or an unknown client clears both values.
        /// </summary>
        private void atualizaTelefone()
        {
            btnWhatsapp.Visible = false;
            if (cmbCliente.SelectedItem != null)
            {
                long idCliente = ((model.Customizado.ComboboxItem)cmbCliente.SelectedItem).Value;
                if (idCliente > 0)
                {
                    var clienteSelecionado = ClienteDao.GetById(idCliente);
                    if (clienteSelecionado != null)
                    {
                        lblTelefoneCliente.Text = clienteSelecionado.s_celular;
                        pedido.s_cliente_telefone = clienteSelecionado.s_celular;
                        if (!string.IsNullOrEmpty(Utils.FormatPhoneToWhatsapp(pedido.s_cliente_telefone)))
                        {
                            btnWhatsapp.Visible = true;
                        }
                    }
                    else
                    {
                        lblTelefoneCliente.Text = "";
                        pedido.s_cliente_telefone = "";
                    }
                }
                else
                {
                    lblTelefoneCliente.Text = "";
                    pedido.s_cliente_telefone = "";
                }
            }
            else
            {
                lblTelefoneCliente.Text = "";
                pedido.s_cliente_telefone = "";
            }
        }

        /// <summary>
        /// F2 opens a new quote (after confirmation) and F3 saves.
        /// </summary>
        private void frmPedidoNovo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                abreNovoOrcamento();
            }
            else if (e.KeyCode == Keys.F3)
            {
                Salvar();
            }
        }

        /// <summary>
        /// Deep-compares the order with the saved snapshot using CompareNetObjects. A difference
        /// sets precisaSalvar, but this never clears it. The flag goes to the options dialog, and
        /// the screen and buttons are refreshed when the dialog closes.
        /// </summary>
        private void btnMaisOpcoes_Click(object sender, EventArgs e)
        {
            CompareLogic comparer = new CompareLogic();
            ComparisonResult result = comparer.Compare(pedido, pedidoOriginal);
            if (!result.AreEqual)
                precisaSalvar = true;
            frmPedidoNovoMaisOpcoes frm = new frmPedidoNovoMaisOpcoes(pedido, precisaSalvar);
            frm.ShowDialog();
            atualizarTelaPosAlteracaoItens();
            habilitaDesabilitaBotoesControle();
        }

        /// <summary>
        /// Runs once the form is first shown, when panel sizes already reflect the layout.
        /// </summary>
        private void frmPedidoNovo_Shown(object sender, EventArgs e)
        {
            this.ajustaLabelsEmptyState();
        }

        /// <summary>
        /// Centers each empty-state label horizontally: in a 400 px panel, a 120 px label gets left
        /// 140. Its top goes to half the panel height.
        /// </summary>
        private void ajustaLabelsEmptyState()
        {
            lblEmptyStatePedras.Left = pnlContainerPedras.Width / 2 - lblEmptyStatePedras.Width / 2;
            lblEmptyStateAcessorio.Left = pnlContainerAcessorios.Width / 2 - lblEmptyStateAcessorio.Width / 2;

            lblEmptyStateAcessorio.Top = pnlContainerAcessorios.Height / 2;
            lblEmptyStatePedras.Top = pnlContainerPedras.Height / 2;
        }

        /// <summary>
        /// Each message shows only while its list has zero items.
        /// </summary>
        private void habilitaDeasbilitaEmptyStates()
        {
            lblEmptyStateAcessorio.Visible = lstbxAcessorios.Items.Count == 0;
            lblEmptyStatePedras.Visible = lstbxPedras.Items.Count == 0;
        }

        /// <summary>
        /// A double click reuses the edit button handler for the selected stone.
        /// </summary>
        private void lstbxPedras_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstbxPedras.SelectedItem != null)
            {
                btnEditarPedra_Click(btnEditarPedra, new EventArgs());
            }
        }

        private void btnAdicionarAcessorio_Click(object sender, EventArgs e)
        {
            frmAcessorios frm = new frmAcessorios(pedido);
            frm.ShowDialog();
            atualizarTelaPosAlteracaoItens();
            habilitaDesabilitaBotoesControle();
        }

        /// <summary>
        /// Index 3 is the payment tab. Generating installments is enabled only while the order
        /// status is "PO", and the list is rebuilt every time the tab is shown.
        /// </summary>
        private void tbctrlPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tbctrlPaginas.SelectedIndex == 3)
            {
                //Forma Pagamento
                Utils.habilitaDesabilitaBotao(btnGerarParcelamento, btnGerarParcelamentoEnabled, btnGerarParcelamentoDisabled, pedido.s_status == "PO");
                this.carregaDadosFormaPagamento();
            }
        }

        private void carregaDadosFormaPagamento()
        {
            montaListViewFormaPagamento();
        }

        /// <summary>
        /// Rebuilds the list from pedido.parcelas, with columns for description, payment method,
        /// due date (dd/MM/yyyy), value (N2) and paid (Sim/Nao). Tag keeps the installment object.
        /// A null or empty list leaves the view empty, and zebra colouring is applied only when
        /// rows were added.
        /// </summary>
        private void montaListViewFormaPagamento()
        {
            lvFormasPagamento.Items.Clear();

            lvFormasPagamento.BeginUpdate();
            if (pedido.parcelas != null && pedido.parcelas.Count > 0)
            {
                foreach (var item in pedido.parcelas)
                {
                    var lvi = new ListViewItem();
                    lvi.Text = item.s_descricao;
                    lvi.SubItems.Add(item.s_forma_pagamento);
                    lvi.SubItems.Add(item.d_data_vencimento.ToString("dd/MM/yyyy"));
                    lvi.SubItems.Add(item.n_valor.ToString("N2"));
                    if (item.b_pago)
                        lvi.SubItems.Add("Sim");
                    else
                        lvi.SubItems.Add("Nao");
                    lvi.Tag = item;
                    lvFormasPagamento.Items.Add(lvi);
                }
                Utils.zebrarListView(lvFormasPagamento);
            }
            lvFormasPagamento.EndUpdate();
        }


    }
}
