/*
 * Handles the order form's events. Most actions open a modal sub-form and, after it closes (in
 * many cases only when it returns OK), redraw the screen from the shared in-memory `pedido`.
 * Status actions go through PedidoDao and copy only the returned status or date fields back into
 * `pedido`, so other unsaved edits survive. Edits set precisaSalvar. When the form is closing,
 * chamaSalvaTela reads that flag together with a deep comparison against pedidoOriginal, and the
 * close is cancelled if a requested save fails. After the close, bufferItemLista is released and
 * the form disposes itself.
 */
using Guna.UI2.WinForms;
using KellermanSoftware.CompareNetObjects;
using Marmoraria.dao;
using Marmoraria.dao.Dominio;
using Marmore.daos;
using Marmore.forms.cruds;
using Marmore.helpers;
using model;
using model.Customizado;
using NLog;
using System;
using System.Linq;
using System.Windows.Forms;


namespace Marmore.forms {
    public partial class frmPedidoNovo : Form {

        /// <summary>
        /// Opens the installment simulator on the current order. The summary and payment list are
        /// reloaded only when the dialog returns OK, so a cancelled simulation leaves the screen
        /// untouched.
        /// </summary>
        private void GerarParcelamento() {
            var frm = new frmSimulaParcelamento(pedido);
            if( frm.ShowDialog() == DialogResult.OK ) {
                atualizaResumoFinanceiro();
                carregaDadosFormaPagamento();
            }
        }

        private void btnGerarParcelamento_Click(object sender, EventArgs e) {
            GerarParcelamento();
        }

        /// <summary>
        /// Every keystroke marks the order dirty and writes straight into pedido, so the close
        /// check prompts even if nothing else changed.
        /// </summary>
        private void txtObs_TextChanged(object sender, EventArgs e) {
            precisaSalvar = true;
            pedido.s_obs = txtObs.Text;
        }

        /// <summary>
        /// The row's Tag holds the PedidoPagamento itself, so edits made in the detail dialog land
        /// on the order's own object and show after the reload.
        /// </summary>
        private void lvFormasPagamento_DoubleClick(object sender, EventArgs e) {
            if( lvFormasPagamento.SelectedItems.Count > 0 ) {
                var frm = new frmParcelamentoDetalhes((PedidoPagamento)lvFormasPagamento.SelectedItems[0].Tag);
                if( frm.ShowDialog() == DialogResult.OK ) {
                    atualizaResumoFinanceiro();
                    carregaDadosFormaPagamento();
                }
            }
        }

        private void opcAlterarPedra_Click(object sender, EventArgs e) {
            // The dialog receives this empty Produto, and the same instance is read after OK. Its
            // id, description and cost and sale prices are copied onto every selected stone item,
            // and both description fields get s_descricao.
            Produto produto = new Produto();
            var frm = new frmPedidoAlterarLote(produto);
            if( frm.ShowDialog() == DialogResult.OK ) {
                foreach( var item in lstbxPedras.SelectedItems ) {
                    // The list holds WPF ListBoxItem wrappers whose Tag carries the PedidoItem.
                    var pedidoItem = (PedidoItem)((System.Windows.Controls.ListBoxItem)item).Tag;
                    pedidoItem.id_produto = produto.id;
                    pedidoItem.s_produto = produto.s_descricao;
                    pedidoItem.s_produto_completo = produto.s_descricao;
                    pedidoItem.n_preco_unitario_custo = produto.n_preco_custo;
                    pedidoItem.n_preco_unitario_venda = produto.n_preco_venda;
                }
                atualizarTelaPosAlteracaoItens();
            }
        }

        /// <summary>
        /// Opens another instance of this form for the selected order, looked up by id. Nothing on
        /// this screen is refreshed afterwards.
        /// </summary>
        private void lvBoxPlus_DoubleClick(object sender, EventArgs e) {
            if( lvBoxPlus.SelectedItems.Count > 0 ) {
                Pedido pedido = (Pedido)((System.Windows.Controls.ListBoxItem)lvBoxPlus.SelectedItem).Tag;
                var frm = new frmPedidoNovo(pedido.id, null, null);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Only a sale order (status "PV") may change its items' production status. PE, PR and CL
        /// map to a label for the question text, and any other code leaves the label null. Items
        /// are updated one at a time. A failure shows its first error and the loop moves on, so
        /// some items can change while others do not. Only status and status date are copied back
        /// from the response.
        /// </summary>
        private void transformarPedidoItemProducao(string s_novo_status) {
            if( pedido.s_status == "PV" ) {
                string s_status_desc = null;
                if( "PE" == s_novo_status ) {
                    s_status_desc = "Pendente";
                }
                else if( "PR" == s_novo_status ) {
                    s_status_desc = "Em preparo";
                }
                else if( "CL" == s_novo_status ) {
                    s_status_desc = "Concluido";
                }
                if( lstbxPedras.SelectedItems.Count > 0 ) {
                    if( Utils.showQuestion(string.Format("Confirma Transformar os itens selecionados {0}?", s_status_desc)) ) {
                        PedidoItem pedidoItem;
                        foreach( var item in lstbxPedras.SelectedItems ) {
                            pedidoItem = (PedidoItem)((System.Windows.Controls.ListBoxItem)item).Tag;
                            var response = PedidoDao.MudarStatusProducaoItem(pedidoItem.id, s_novo_status);
                            if( response.Success ) {
                                PedidoItem pedidoItemUpd = (PedidoItem)response.data;
                                pedidoItem.s_status_producao = pedidoItemUpd.s_status_producao;
                                pedidoItem.d_data_status_producao = pedidoItemUpd.d_data_status_producao;
                            }
                            else {
                                Utils.showError(response.ErrorList.FirstOrDefault());
                            }
                        }
                        // The redraw runs once after the loop, whether the items succeeded or
                        // failed.
                        atualizarTelaPosAlteracaoItens();
                    }
                }
                else {
                    Utils.showWarning("Nenhum item selecionado");
                    return;
                }
            }
            else {
                Utils.showWarning("Não é possível mudar status de produção em Orçamento");
            }
        }

        /// <summary>
        /// The three menu handlers differ only in the production code passed: PR, CL or PE.
        /// </summary>
        private void emPreparacaoToolStripMenuItem_Click(object sender, EventArgs e) {
            transformarPedidoItemProducao("PR");
        }

        private void concluidoToolStripMenuItem_Click(object sender, EventArgs e) {
            transformarPedidoItemProducao("CL");
        }

        private void pendenteToolStripMenuItem_Click(object sender, EventArgs e) {
            transformarPedidoItemProducao("PE");
        }

        /// <summary>
        /// The appointment form needs a persisted order, so an unsaved one (id &lt;= 0) is
        /// rejected. When a visit already exists the click does nothing.
        /// </summary>
        private void lblVisitaTecnica_Click(object sender, EventArgs e) {
            if(pedido.VisitaTecnica == null) {
                if( pedido.id <= 0 ) {
                    Utils.showError("É necessário salvar o pedido antes de agendar a visita técnica");
                    return;
                }
                var frm = new frmCadastraAgendamentoDetalhes(0, this.pedido);
                frm.ShowDialog();
                atualizarTelaPosAlteracaoItens();
            }
        }

        private void pcAlertaPrecos_Click(object sender, EventArgs e) {
            var frm = new frmAtualizacaoPrecos(pedido);
            if( frm.ShowDialog() == DialogResult.OK ) {
                atualizarTelaPosAlteracaoItens();
            }
        }

        private void lblDataEntrega_Click(object sender, EventArgs e) {
            // The delivery dialog gets only the id. Afterwards the order is reread, and only
            // delivery date, period and production status are copied in, keeping other in-memory
            // edits. This runs even when the dialog was cancelled.
            new frmCadastraEntregaDetalhes(pedido.id).ShowDialog();
            var pedidoUpd = Marmore.daos.PedidoDao.ObtemPedido(pedido.id);
            pedido.d_data_entrega = pedidoUpd.d_data_entrega;
            pedido.s_periodo_entrega = pedidoUpd.s_periodo_entrega;
            pedido.s_status_producao = pedidoUpd.s_status_producao;
            atualizarTelaPosAlteracaoItens();
        }

        /// <summary>
        /// Opens the selected client for editing. With no selection or id 0 nothing happens. The
        /// phone is refreshed afterwards because the edit may have changed it.
        /// </summary>
        private void btnProcurarCliente_Click(object sender, EventArgs e) {
            if( cmbCliente.SelectedItem != null ) {
                long id_cliente = ((ComboboxItem)cmbCliente.SelectedItem).Value;
                if( id_cliente > 0 ) {
                    cruds.frmCadastraCliente frm = new frmCadastraCliente(id_cliente);
                    frm.ShowDialog(this);
                    atualizaTelefone();
                }
            }
        }

        private void btnWhatsapp_Click(object sender, EventArgs e) {
            // Name and phone come from pedido, not from the combo box.
            Utils.SendWhatsppMsg(pedido.s_cliente_telefone, "Olá " + pedido.s_cliente);
        }

        /// <summary>
        /// Id 0 opens the client form empty for a new record. The combo is reloaded, and the new
        /// client is selected by name only when the form left clienteOriginal set.
        /// </summary>
        private void btnCadastrarCliente_Click(object sender, EventArgs e) {
            cruds.frmCadastraCliente frm = new cruds.frmCadastraCliente(0);
            frm.ShowDialog(this);
            atualizaComboClientes();
            if( frm.clienteOriginal != null ) {
                cmbCliente.Text = frm.clienteOriginal.s_nome;
            }
        }

        /// <summary>
        /// Converts the quote into a sale order on the server and copies back only status and PV
        /// date. The optional delivery step then rereads the order just as lblDataEntrega_Click
        /// does.
        /// </summary>
        private void TransformarEmPV() {
            if( Utils.showQuestion("Confirma efetivar Orçamento em Pedido de Venda?") ) {
                var response = PedidoDao.TransformarEmPV(pedido.id);
                if( response.Success ) {
                    var pedidoSaved = (Pedido)response.data;
                    pedido.s_status = pedidoSaved.s_status;
                    pedido.d_data_pv = pedidoSaved.d_data_pv;
                    if( Utils.showQuestion("Gostaria de marcar a data de entrega?") ) {
                        new frmCadastraEntregaDetalhes(pedido.id).ShowDialog();
                        var pedidoUpd = Marmore.daos.PedidoDao.ObtemPedido(pedido.id);
                        pedido.d_data_entrega = pedidoUpd.d_data_entrega;
                        pedido.s_periodo_entrega = pedidoUpd.s_periodo_entrega;
                        pedido.s_status_producao = pedidoUpd.s_status_producao;
                    }
                }
                else {
                    Utils.showError(response.ErrorList.FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Concludes the whole order ("CL") with a single server call. On success every in-memory
        /// item is also set to CL with the current time, with no per-item call.
        /// </summary>
        private void concluirPedido() {
            if( Utils.showQuestion("Confirma Concluir o Pedido?") ) {
                var response = PedidoDao.MudarStatusProducao(pedido.id, "CL");
                if( response.Success ) {
                    var pedidoSaved = (Pedido)response.data;
                    pedido.s_status_producao = pedidoSaved.s_status_producao;
                    foreach( var item in pedido.itens ) {
                        item.s_status_producao = "CL";
                        item.d_data_status_producao = DateTime.Now;
                    }
                }
            }
        }

        private void picbxStatusPedido_Click(object sender, EventArgs e) {
            // Only store administrators can act through the status icon. The branch is chosen by
            // the picture it shows: if it matches picbxStatusPedido3's image, conclusion is
            // undone. Otherwise a saved quote ("PO") becomes a sale order, or a sale order ("PV")
            // is concluded.
            if( frmPrincipal.Global.usuarioLogado.s_tipo == Marmoraria.dao.Dominio.Dominio.Usuario.Tipo.AdministradorLoja ) {
                if( picbxStatusPedido.Image == picbxStatusPedido3.Image ) {
                    voltarParaPv();
                    atualizarTelaPosAlteracaoItens();
                }
                else if( pedido.id > 0 && pedido.s_status == "PO" ) {
                    TransformarEmPV();
                    atualizarTelaPosAlteracaoItens();
                }
                else if( pedido.s_status == "PV" ) {
                    concluirPedido();
                    atualizarTelaPosAlteracaoItens();
                }
            }
        }

        /// <summary>
        /// Mirrors concluirPedido with "PE", resetting the order and all in-memory items to
        /// pending.
        /// </summary>
        private void voltarParaPv() {
            if(Utils.showQuestion("Deseja realmente desfazer a conclusão?")) {
                var response = PedidoDao.MudarStatusProducao(pedido.id, "PE");
                if( response.Success ) {
                    var pedidoSaved = (Pedido)response.data;
                    pedido.s_status_producao = pedidoSaved.s_status_producao;
                    foreach( var item in pedido.itens ) {
                        item.s_status_producao = "PE";
                        item.d_data_status_producao = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the user agreed to save and Salvar failed, which cancels the
        /// close. Unchanged orders return true at once. Only quotes ("PO") are prompted. For
        /// example, an edited sale order ("PV") closes without any question and its edits are not
        /// saved here.
        /// </summary>
        private bool chamaSalvaTela() {
            var compareLogic = new CompareLogic();
            // CompareLogic walks both object graphs, and AreEqual is false when any compared
            // member differs.
            var result = compareLogic.Compare(pedido, pedidoOriginal);
            if (!precisaSalvar && result.AreEqual) {
                return true;
            }

            string alertText = "Deseja salvar o pedido ao sair?";
            if (pedido.id == 0 || precisaSalvar || !result.AreEqual ) {
                if (pedido.s_status == "PO") {
                    if (Utils.showQuestion(alertText)) {
                        if (this.Salvar()) {
                            return true;
                        }
                        return false;
                    }else {
                        return true;
                    }
                }
            }

            return true;
        }

        private void frmPedidoNovo_FormClosed(object sender, FormClosedEventArgs e) {
            // The buffer is released before the form disposes itself. Nulling it keeps a second
            // pass from touching it again.
            if (bufferItemLista != null) {
                bufferItemLista.Dispose();
                bufferItemLista = null;
            }
            Dispose();
        }

        private void btnEditarAcessorio_Click(object sender, EventArgs e) {
            precisaSalvar = true;
        }

        private void frmPedidoNovo_FormClosing(object sender, FormClosingEventArgs e) {
            // Setting Cancel keeps the form open so the user can retry saving.
            if (!chamaSalvaTela()) {
                e.Cancel = true;
            }
        }

        private void opcDuplicar_Click(object sender, EventArgs e) {
            // The next order is one past the highest stone item's n_ordem, or 0 when there are
            // none thanks to the -1 default. For example, stones ordered 0, 1 and 2 give copies 3,
            // 4 and so on.
            int n_ordem = (pedido.itens?.Where(w => w.s_tipo == Marmoraria.dao.Dominio.Dominio.Produto.Tipo.Pedra).Select(w => (int?)w.n_ordem).Max() ?? -1) + 1;
            foreach( var item in lstbxPedras.SelectedItems ) {
                // A deep clone means the copy shares no pieces with the original. Its id and each
                // piece id are reset to 0 so they carry none of the original's identities.
                PedidoItem pedItem = Utils.DeepClone<PedidoItem>((PedidoItem)((System.Windows.Controls.ListBoxItem)item).Tag);
                pedItem.id = 0;
                pedItem.s_descricao += "_novo";
                pedItem.n_ordem = n_ordem++;
                if( pedItem.pecas != null && pedItem.pecas.Count > 0 ) {
                    foreach( var peca in pedItem.pecas ) {
                        peca.id = 0;
                    }
                }
                pedido.itens.Add(pedItem);
            }
            atualizarTelaPosAlteracaoItens();
            habilitaDesabilitaBotoesControle();
        }

        private void gerarReciboToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Prints one receipt for the sum of the selected installments. Any unpaid row aborts
        /// before printing. The first selected row is cloned as the template, and its value is
        /// replaced by the total. Example: paid rows of 100 and 250 give one receipt of 350, dated
        /// with the first row's payment date, or now when that row has no date.
        /// </summary>
        private void opcGerarRecibo_Click(object sender, EventArgs e) {
            PedidoPagamento pedidoPagamento = null;
            PedidoPagamento pedidoPagamentoCopy = null;
            decimal n_valor = 0;

            if( lvFormasPagamento.SelectedItems.Count > 0 ) {
                foreach( var formaPagamento in lvFormasPagamento.SelectedItems ) {
                    pedidoPagamento = (PedidoPagamento)((System.Windows.Forms.ListViewItem)formaPagamento).Tag;
                    if( !pedidoPagamento.b_pago ) {
                        Utils.showError("Você escolheu parcelas não paga(s)");
                        return;
                    }
                    n_valor += pedidoPagamento.n_valor;
                }
                pedidoPagamento = (PedidoPagamento)lvFormasPagamento.SelectedItems[0].Tag;
                pedidoPagamentoCopy = Utils.DeepClone<PedidoPagamento>(pedidoPagamento);
                if( pedidoPagamento.d_data_pagamento.HasValue ) {
                    pedidoPagamentoCopy.d_data_pagamento = pedidoPagamento.d_data_pagamento;
                }
                else {
                    pedidoPagamentoCopy.d_data_pagamento = DateTime.Now;
                }
                pedidoPagamentoCopy.n_valor = n_valor;
                Utils.imprimirReciboPagamento(pedidoPagamentoCopy, pedidoPagamentoCopy.d_data_pagamento.Value);
            }
        }

        /// <summary>
        /// The chosen address always goes into the in-memory order. It is written to the server at
        /// once only for a sale order with an address id above 0, and quotes keep it until saved.
        /// </summary>
        private void lblEnderecoEntrega_Click(object sender, EventArgs e) {
            var frm = new frmPedidoAlterarEnderecoEntrega(pedido);
            if( frm.ShowDialog() == DialogResult.OK ) {
                pedido.id_endereco_entrega = frm.pedido.id_endereco_entrega;
                pedido.EnderecoEntrega = frm.pedido.EnderecoEntrega;
                if( pedido.id_endereco_entrega != null && pedido.id_endereco_entrega > 0 && pedido.s_status == "PV" ) {
                    var response = PedidoDao.AlterarEnderecoEntrega(pedido.id, (long)pedido.id_endereco_entrega);
                    if( !response.Success ) {
                        Utils.showError(response.ErrorList.FirstOrDefault());
                    }
                }
                atualizarTelaPosAlteracaoItens();
            }
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base Form
        /// release its handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
