/*
 * Tests the order's extra-options window: printing to PDF, the simplified and unified PDF
 * variants, WhatsApp sending, cloning, merging orders and concluding a sale. Handlers that open
 * modal dialogs run through Respondendo. Its timer answers those dialogs from inside their modal
 * loops and collects any message box left unanswered, so a test can assert exactly which warnings
 * appeared. Generated PDFs go to a fresh temp folder and TextoPdf reads them back as plain text.
 * NovoPedido builds each order with fixed items, totals and two installments, then reloads it in
 * full.
 */
using Marmore.daos;
using Marmore.forms;
using Marmoraria.dao;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static Marmore.Tests.ApiFixture;

namespace Marmore.Tests
{
    [Collection("api")]
    public class PedidoMaisOpcoesTests
    {
        private readonly ApiFixture api;

        public PedidoMaisOpcoesTests(ApiFixture api) { this.api = api; }

        /// <summary>
        /// Creates an order through PedidoDao with one stone item of one piece line, one accessory
        /// and two installments of 600. The totals agree (900 + 320 = 1220, less 20 = 1200), and
        /// the fully loaded order is returned.
        /// </summary>
        private static Pedido NovoPedido(long idCliente, string ambiente, string obs = "Entregar pela manhã")
        {
            var p = new Pedido
            {
                id_cliente = idCliente, s_obs = obs, n_desconto = 20, n_total_pedras = 900, n_total_acessorios = 320,
                n_total_sem_desconto = 1220, n_total_com_desconto = 1200, n_total_m2 = 2, n_total_ml = 3,
                itens = new List<PedidoItem>
                {
                    new PedidoItem { id_produto = 2, s_descricao = ambiente, n_quantidade = 1, n_preco_unitario_venda = 450, n_total = 900, n_total_m2 = 2,
                        s_unidade_calculadora_pecas = "CM", pecas = new List<PedidoItemPeca> { new PedidoItemPeca { n_quantidade = 2, n_comprimento = 200, n_largura = 50, s_obs = "Bancada da pia", n_total = 900 } } },
                    new PedidoItem { id_produto = 4, s_descricao = "Cuba da pia", n_quantidade = 1, n_preco_unitario_venda = 320, n_total = 320 }
                },
                parcelas = new List<PedidoPagamento>
                {
                    new PedidoPagamento { id_forma_pagamento = 2, s_descricao = "Entrada", n_sequencia = 1, n_valor = 600, d_data_vencimento = DateTime.Today },
                    new PedidoPagamento { id_forma_pagamento = 5, s_descricao = "Saldo na entrega", n_sequencia = 2, n_valor = 600, d_data_vencimento = DateTime.Today.AddDays(30) }
                }
            };
            var r = PedidoDao.CriarNovoPedido(p);
            Assert.True(r.Success, r.ErrorList?.FirstOrDefault());
            return PedidoDao.ObtemPedidoCompleto(((Pedido)r.data).id);
        }

        private static long NovoCliente(string nome, string celular = "(11) 91234-5678")
        {
            // The client belongs to the logged user's company, so a login must come first.
            var r = ClienteDao.NovoCliente(new Cliente { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, s_nome = nome, s_celular = celular, b_ativo = true });
            Assert.True(r.Success, r.ErrorList?.FirstOrDefault());
            return ((Cliente)r.data).id;
        }

        /// <summary>
        /// Answers the modal windows the handler opens (a timer runs inside their modal loop); a message box left
        /// unanswered is closed and its caption and text returned.
        /// </summary>
        private static List<string> Respondendo(Action<Form> responder, Action acao)
        {
            // This is the WinForms Timer, whose Tick runs on the UI thread, including while a
            // ShowDialog loop is running.
            var caixas = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because closing one during the loop
                // changes Application.OpenForms.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    responder(f);
                    // Only a message box the responder did not answer is recorded. Its text comes
                    // from a private field read by reflection, and if that field is missing only
                    // the caption is kept.
                    if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                    var texto = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    caixas.Add(f.Text + ": " + texto?.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            // The timer is stopped and disposed even if the action throws, so it cannot answer
            // dialogs in later tests.
            try { acao(); } finally { timer.Stop(); timer.Dispose(); }
            return caixas;
        }

        /// <summary>The text drawn in the PDF, pages ended by \f (HtmlWorker writes it as literal strings with the standard WinAnsi fonts).</summary>
        private static string TextoPdf(string arquivo)
        {
            var leitor = new iTextSharp.text.pdf.PdfReader(arquivo);
            var texto = new StringBuilder();
            // Each page's content stream is decoded as code page 1252, and every literal string
            // shown with the Tj operator becomes one line, with \( and \) unescaped; other escapes
            // are left as they are.
            for (int i = 1; i <= leitor.NumberOfPages; i++, texto.Append('\f'))
                foreach (Match m in Regex.Matches(Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(i)), @"\(((?:\\.|[^\\)])*)\)\s*Tj"))
                    texto.AppendLine(m.Groups[1].Value.Replace("\\(", "(").Replace("\\)", ")"));
            leitor.Close();
            return texto.ToString();
        }

        private static string PastaTemp()
        {
            // A new folder per call keeps the PDFs of different tests apart.
            var pasta = Path.Combine(Path.GetTempPath(), "marmore-pdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        [Fact]
        public void Imprimir_gera_o_pdf_detalhado_na_pasta_padrao_com_cliente_itens_totais_e_parcelas()
        {
            EntrarComoMarmoraria();
            var pedido = NovoPedido(1, "Cozinha");
            var pasta = PastaTemp();
            // With no saved print options, the details dialog is expected to appear for the
            // responder below; the company's default save folder points at the temp folder.
            frmPrincipal.Global.usuarioLogado.opcoesImpressao = null;
            frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento = pasta;
            var frm = new frmPedidoNovoMaisOpcoes(pedido, false);

            var caixas = Respondendo(f =>
            {
                if (f is frmImprimirDetalhes)
                {
                    Campo<CheckBox>(f, "chkEnviarImpressora").Checked = false;
                    Campo<CheckBox>(f, "chkLembrarEscolha").Checked = true;
                    Chamar(f, "btnOK_Click", f, EventArgs.Empty);
                }
            }, () => Chamar(frm, "btnImprimirPedido_Click", frm, EventArgs.Empty));

            // No message box should be left unanswered on this path.
            Assert.Empty(caixas);

            // The file name is built from the client name, "_PO_" and the order id.
            var arquivo = Path.Combine(pasta, "Maria Souza_PO_" + pedido.id + ".pdf");
            Assert.True(File.Exists(arquivo));
            var texto = TextoPdf(arquivo);
            Assert.Contains("MARIA SOUZA", texto);
            Assert.Contains("Cozinha - Branco Itaúnas", texto);
            Assert.Contains("Bancada da pia", texto);
            Assert.Contains("Cuba da pia", texto);
            Assert.Contains("R$ " + 1200m.ToString("N2"), texto);
            Assert.Contains("Saldo na entrega", texto);
            Assert.Contains("Entregar pela manhã", texto);
            // No bracketed upper-case token of three or more characters may remain in the text.
            Assert.DoesNotMatch(@"\[[A-Z0-9_]{3,}\]", texto);
            // Ticking chkLembrarEscolha stored the choice on the user.
            Assert.True(frmPrincipal.Global.usuarioLogado.opcoesImpressao.b_lembrar_escolha);
        }

        [Fact]
        public void Pdf_simplificado_e_unificado_de_pedido_de_venda_deixam_de_fora_os_blocos_desmarcados_e_quebram_a_pagina()
        {
            EntrarComoMarmoraria();
            var pedido = NovoPedido(2, "Banheiro", obs: null);
            Assert.True(PedidoDao.TransformarEmPV(pedido.id).Success);
            // This form is built before the delivery date is saved, so the unified PDF comes from
            // the order without delivery details, while the simplified one uses the reloaded
            // order.
            var semEntrega = new frmPedidoNovoMaisOpcoes(PedidoDao.ObtemPedidoCompleto(pedido.id), false);
            pedido.d_data_entrega = DateTime.Today.AddDays(10);
            pedido.s_periodo_entrega = "Manhã";
            Assert.True(PedidoDao.SalvarEntrega(pedido).Success);
            pedido = PedidoDao.ObtemPedidoCompleto(pedido.id);
            var pasta = PastaTemp();
            // Simplified layout, with pieces, without prices, and with a page break before the
            // terms.
            var opcoes = new OpcoesGeracaoContrato { b_impressao_simplificada = true, b_imprimir_pecas = true, b_imprimir_precos = false, b_quebrar_pagina_termos = true };
            var frm = new frmPedidoNovoMaisOpcoes(pedido, false);

            // Both PDFs are generated inside frmPleaseWait's modal loop, and no message box may be
            // left unanswered.
            Assert.Empty(Respondendo(f => { }, () => new frmPleaseWait(() =>
            {
                Chamar(frm, "gerarPDF", Path.Combine(pasta, "simples.pdf"), opcoes);
                Chamar(semEntrega, "gerarPDFUnificado", Path.Combine(pasta, "unificado.pdf"), opcoes);
            }).ShowDialog()));

            var texto = TextoPdf(Path.Combine(pasta, "simples.pdf"));
            Assert.Contains("CONSTRUTORA HORIZONTE LTDA", texto);
            Assert.Contains("Bancada", texto);
            Assert.Contains("Termos do pedido de venda", texto);
            Assert.Contains(pedido.d_data_entrega.Value.ToString("dd/MM/yyyy") + " - Manhã", texto);
            // Installments, observations (obs is null here) and finishes are absent, but the stone
            // subtotal still prints.
            Assert.DoesNotContain("Saldo na entrega", texto);
            Assert.DoesNotContain("Observações", texto);
            Assert.DoesNotContain("Acabamentos", texto);
            Assert.Matches(@"Subtotal\s+R\$ " + Regex.Escape(pedido.n_total_pedras.ToString("N2")), texto);
            Assert.DoesNotMatch(@"\[[A-Z0-9_]{3,}\]", texto);
            var unificado = TextoPdf(Path.Combine(pasta, "unificado.pdf"));
            Assert.DoesNotMatch(@"\[[A-Z0-9_]{3,}\]", unificado);
            // In the unified PDF the terms heading comes right after a form feed, that is, at the
            // top of a new page.
            Assert.Contains("\fTermos do pedido de venda", unificado);
        }

        [Fact]
        public void Whatsapp_depois_do_pdf_avisa_e_recusa_telefone_invalido()
        {
            EntrarComoMarmoraria();
            // The celular "123" serves as the invalid phone.
            var pedido = NovoPedido(NovoCliente("Cliente Sem Zap", "123"), "Sala");
            var pasta = PastaTemp();
            frmPrincipal.Global.usuarioLogado.opcoesImpressao = null;
            frmPrincipal.Global.usuarioLogado.empresa.s_path_padrao_salvar_orcamento = pasta;
            var frm = new frmPedidoNovoMaisOpcoes(pedido, false);

            var caixas = Respondendo(f =>
            {
                if (!(f is frmImprimirDetalhes)) return;
                Campo<CheckBox>(f, "chkEnviarWhatsapp").Checked = true;
                Chamar(f, "btnOK_Click", f, EventArgs.Empty);
            }, () => Chamar(frm, "btnImprimirPedido_Click", frm, EventArgs.Empty));

            Assert.True(File.Exists(Path.Combine(pasta, "Cliente Sem Zap_PO_" + pedido.id + ".pdf")));
            // The PDF is still written, and then two message boxes are left: the
            // contract-generated notice and the invalid-phone refusal.
            Assert.Equal(2, caixas.Count);
            Assert.StartsWith("Contrato gerado", caixas[0]);
            Assert.Contains("Telefone inválido", caixas[1]);
        }

        [Fact]
        public void Clonar_cria_revisao_com_os_mesmos_itens()
        {
            EntrarComoMarmoraria();
            var original = NovoPedido(1, "Varanda");

            // The clone is unsaved and points back to the original. Saving it creates the single
            // revision listed on the original, with copies of its items and piece notes, while the
            // original keeps its two items.
            var editor = new frmPedidoNovo(0, original, null);
            var clone = Campo<Pedido>(editor, "pedido");
            Assert.Equal(0, clone.id);
            Assert.Equal(original.id, clone.id_pedido_pai);
            var r = PedidoDao.CriarNovoPedido(clone);
            Assert.True(r.Success, r.ErrorList?.FirstOrDefault());

            var revisao = Assert.Single(PedidoDao.ObtemPedidoCompleto(original.id).revisoes);
            var copia = PedidoDao.ObtemPedidoCompleto(revisao.id);
            Assert.Equal(original.itens.Select(i => i.s_descricao), copia.itens.Select(i => i.s_descricao));
            Assert.Equal("Bancada da pia", copia.itens[0].pecas.Single().s_obs);
            Assert.Equal(2, PedidoDao.ObtemPedidoCompleto(original.id).itens.Count);
        }

        [Fact]
        public void Unir_traz_os_itens_do_pedido_escolhido_do_mesmo_cliente()
        {
            EntrarComoMarmoraria();
            // A random suffix makes the client name unique, so the merge dialog's search finds
            // only this client's two orders and not client 1's "Sala" order.
            string nome = "Cliente Unir " + Guid.NewGuid().ToString("N").Substring(0, 6);
            long idCliente = NovoCliente(nome);
            var pedido = NovoPedido(idCliente, "Cozinha");
            var outro = NovoPedido(idCliente, "Churrasqueira");
            NovoPedido(1, "Sala");
            var frm = new frmPedidoNovoMaisOpcoes(pedido, false);
            int linhas = -1;

            Respondendo(f =>
            {
                if (!(f is frmUnirPedidoEscolher)) return;
                Campo<TextBox>(f, "txtCliente").Text = nome;
                Chamar(f, "btnBuscar_Click", f, EventArgs.Empty);
                var lista = Campo<ListView>(f, "lvDados");
                linhas = lista.Items.Count;
                // The other order is picked by the id kept in each row's Tag before the merge
                // button is pressed.
                lista.Items.Cast<ListViewItem>().First(i => ((Pedido)i.Tag).id == outro.id).Selected = true;
                Chamar(f, "btnUnir_Click", f, EventArgs.Empty);
            }, () => Chamar(frm, "btnUnirPedido_Click", frm, EventArgs.Empty));

            Assert.Equal(2, linhas);
            // The chosen order's items are appended to the open order in memory; only SalvarPedido
            // stores them, and the source order keeps its own two items.
            Assert.Equal(new[] { "Cozinha", "Cuba da pia", "Churrasqueira", "Cuba da pia" }, pedido.itens.Select(i => i.s_descricao));
            Assert.True(PedidoDao.SalvarPedido(pedido).Success);
            Assert.Equal(4, PedidoDao.ObtemPedidoCompleto(pedido.id).itens.Count);
            Assert.Equal(2, PedidoDao.ObtemPedidoCompleto(outro.id).itens.Count);
        }

        [Fact]
        public void Unir_sem_escolher_pedido_avisa_e_fica_aberto()
        {
            EntrarComoMarmoraria();
            var frm = new frmUnirPedidoEscolher();
            // Pressing merge with no row selected shows a single warning, leaves id_pedido at 0
            // and does not close the dialog with OK.
            var caixas = Respondendo(f => { }, () => Chamar(frm, "btnUnir_Click", frm, EventArgs.Empty));

            Assert.StartsWith("Atenção", Assert.Single(caixas));
            Assert.Equal(0, frm.id_pedido);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void Concluir_marca_o_pedido_de_venda_e_seus_itens_como_concluidos()
        {
            EntrarComoMarmoraria();
            var pedido = NovoPedido(1, "Escada");
            Assert.True(PedidoDao.TransformarEmPV(pedido.id).Success);
            pedido = PedidoDao.ObtemPedidoCompleto(pedido.id);
            var frm = new frmPedidoNovoMaisOpcoes(pedido, false);

            // Every modal window is answered Yes, which confirms the conclusion.
            Respondendo(f => f.DialogResult = DialogResult.Yes, () => Chamar(frm, "btnConcluirPedido_Click", frm, EventArgs.Empty));

            // The status changes on the in-memory order, in the server's store and on every item.
            Assert.Equal("CL", pedido.s_status_producao);
            Assert.Equal("CL", api.Server.Store.Obter<Pedido>(pedido.id).s_status_producao);
            Assert.All(PedidoDao.ObtemPedidoCompleto(pedido.id).itens, i => Assert.Equal("CL", i.s_status_producao));
        }
    }
}
