/*
 * Which public constructor was used fixes the mode. Passing the order sets up a new item and later
 * appends it to the order. Passing an item edits a deep clone and copies it back onto that item on
 * OK. The form hands itself to each UcItemPedra row and each UcItemGaleria tile through linkItem.
 * The public methods keep item, the two panels and the totals in step when pieces or attachments
 * change. Prices and totals come from the API in recalcula, which runs after each change that
 * affects them. The carregando flag stops change handlers from writing to item or calling the API
 * while controls are being filled.
 */
using Marmoraria.dao;
using Marmoraria.dao.Filtro;
using Marmore.daos;
using Marmore.helpers;
using model;
using model.Customizado;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using D = Marmoraria.dao.Dominio.Dominio;

namespace Marmore.forms
{
    /// <summary>
    /// Ambiente de pedra do pedido: pedra, instalação, peças (UcItemPedra) com acabamentos e anexos (UcItemGaleria).
    /// Trabalha numa cópia do item; OK inclui o item novo no pedido ou grava as alterações no item editado.
    /// </summary>
    public partial class frmPedras : Form
    {
        /// <summary>
        /// One shared font for the symbols drawn on every row's buttons.
        /// </summary>
        private static readonly Font fonteBotao = new Font("Segoe UI", 11F, FontStyle.Bold);
        /// <summary>
        /// Extensions are compared after ToLowerInvariant, so ".JPG" also counts as an image.
        /// </summary>
        private static readonly string[] extensoesImagem = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };

        /// <summary>
        /// Set only in new-item mode; OK appends item to this order's list.
        /// </summary>
        private readonly Pedido pedido;
        /// <summary>
        /// Set only in edit mode. It is the caller's object that receives the copied properties on
        /// OK.
        /// </summary>
        private readonly PedidoItem itemOriginal;
        /// <summary>
        /// The working item: the new object itself, or a deep clone of the edited one, so Cancel
        /// discards edits.
        /// </summary>
        private readonly PedidoItem item;
        /// <summary>
        /// Not readonly because it is passed by ref to UcItemGaleria.linkItem, and a readonly field
        /// cannot be passed by ref outside the constructor.
        /// </summary>
        private List<Anexo> listaAnexos = new List<Anexo>();
        /// <summary>
        /// Links each displayed Anexo to its PedidoItemAnexo in item.anexos, keyed by object
        /// reference.
        /// </summary>
        private readonly Dictionary<Anexo, PedidoItemAnexo> anexosDoItem = new Dictionary<Anexo, PedidoItemAnexo>();
        private bool carregando;

        /// <summary>
        /// The new piece starts with quantity 1 and is added to both item.pecas and the panel. No
        /// API recalculation happens here.
        /// </summary>
        public void adicionaNovoItem()
        {
            var peca = new PedidoItemPeca { n_quantidade = 1 };
            item.pecas.Add(peca);
            adicionaPecaNaTela(peca);
        }

        /// <summary>
        /// The piece leaves the model first. Its row is then found through Tag and disposed, and
        /// the item is recalculated so the totals drop that piece. Even when no row matches, the
        /// recalculation still runs.
        /// </summary>
        public void removeItem(PedidoItemPeca peca)
        {
            item.pecas.Remove(peca);
            var uc = pnlPecas.Controls.Cast<Control>().FirstOrDefault(c => c.Tag == peca);
            if (uc != null)
            {
                pnlPecas.Controls.Remove(uc);
                uc.Dispose();
            }
            recalcula();
        }

        /// <summary>
        /// The whole item is recalculated whichever piece changed. While loading, nothing runs, so
        /// building rows does not fire one request per row.
        /// </summary>
        public void changeCurrentItem(PedidoItemPeca peca)
        {
            if (!carregando)
            {
                recalcula();
            }
        }

        /// <summary>
        /// The mapped PedidoItemAnexo leaves item.anexos and the map. The display list and tile are
        /// removed even when no mapping exists.
        /// </summary>
        public void removeAnexo(Anexo anexo)
        {
            if (anexosDoItem.TryGetValue(anexo, out PedidoItemAnexo pedidoItemAnexo))
            {
                item.anexos.Remove(pedidoItemAnexo);
                anexosDoItem.Remove(anexo);
            }
            listaAnexos.Remove(anexo);
            var uc = pnlAnexos.Controls.Cast<Control>().FirstOrDefault(c => c.Tag == anexo);
            if (uc != null)
            {
                pnlAnexos.Controls.Remove(uc);
                uc.Dispose();
            }
        }

        /// <summary>
        /// Copies the tile's description and cut-project flag back to the stored attachment. A
        /// cleared flag sets s_tipo to null.
        /// </summary>
        public void AlterarAnexo(Anexo anexo)
        {
            if (anexosDoItem.TryGetValue(anexo, out PedidoItemAnexo pedidoItemAnexo))
            {
                pedidoItemAnexo.s_descricao = anexo.descricaoArquivo;
                pedidoItemAnexo.s_tipo = anexo.b_projeto_corte ? D.Pedido.ItemTipoAnexo.ProjetoParaCorte : null;
            }
        }

        /// <summary>
        /// Display-side view of an attachment for the gallery tiles, built from a PedidoItemAnexo
        /// in adicionaAnexoNaTela.
        /// </summary>
        public class Anexo
        {
            public bool flagPDF { get; set; }
            public bool flagImagem { get; set; }
            public bool b_projeto_corte { get; set; }
            public long id_pedido_item { get; set; }
            public string caminhoArquivo { get; set; }
            public string urlArquivo { get; set; }
            public string descricaoArquivo { get; set; }
        }

        /// <summary>
        /// A new item starts with one piece of quantity 1, no attachments and the company's
        /// configured unit, or centimetres when none is configured.
        /// </summary>
        public frmPedras(Pedido pedido) : this(new PedidoItem
        {
            s_tipo = D.Produto.Tipo.Pedra,
            n_quantidade = 1,
            s_unidade_calculadora_pecas = frmPrincipal.Global.usuarioLogado.empresa.configuracoes?.s_unidade_calculadora ?? D.Empresa.UnidadeCalculadoraPecas.Centimetro,
            pecas = new List<PedidoItemPeca> { new PedidoItemPeca { n_quantidade = 1 } },
            anexos = new List<PedidoItemAnexo>()
        }, pedido)
        {
        }

        /// <summary>
        /// Edit mode: a null order makes the private constructor clone the item.
        /// </summary>
        public frmPedras(PedidoItem item) : this(item, null)
        {
        }

        private frmPedras(PedidoItem item, Pedido pedido)
        {
            InitializeComponent();
            this.pedido = pedido;
            // In new mode itemOriginal is null and item is the new object. In edit mode
            // itemOriginal is the caller's item and item is its deep clone.
            this.itemOriginal = pedido == null ? item : null;
            this.item = pedido == null ? Utils.DeepClone(item) : item;
            // Null lists are replaced so that later Add and foreach calls need no checks.
            if (this.item.pecas == null) this.item.pecas = new List<PedidoItemPeca>();
            if (this.item.anexos == null) this.item.anexos = new List<PedidoItemAnexo>();
            // An item saved without a unit gets the same fallback as a new one.
            if (string.IsNullOrEmpty(this.item.s_unidade_calculadora_pecas))
                this.item.s_unidade_calculadora_pecas = frmPrincipal.Global.usuarioLogado.empresa.configuracoes?.s_unidade_calculadora ?? D.Empresa.UnidadeCalculadoraPecas.Centimetro;
            lblSubtitle.Text = pedido != null ? "Novo ambiente" : item.s_descricao;
            carregaTela();
        }

        private void carregaTela()
        {
            // Every control write below happens with carregando set, and each change handler
            // checks it first.
            carregando = true;
            txtAmbiente.Text = item.s_descricao;

            var pedras = ProdutoDao.ListaProdutos(new ProdutoFiltro { id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa, s_tipo = D.Produto.Tipo.Pedra, b_ativo = true });
            // A stone that is inactive or missing from the list still shows. A Produto built from
            // the item's own stored fields is appended so the selection can find it.
            if (item.id_produto > 0 && !pedras.Any(p => p.id == item.id_produto))
            {
                pedras.Add(new Produto { id = item.id_produto, s_descricao = item.s_produto, s_descricao_completa = item.s_produto_completo, n_preco_custo = item.n_preco_unitario_custo, n_preco_venda = item.n_preco_unitario_venda });
            }
            cmbPedra.DisplayMember = "s_descricao";
            cmbPedra.Items.AddRange(pedras.ToArray());
            // When the item has no stone yet, FirstOrDefault gives null and nothing is selected.
            cmbPedra.SelectedItem = pedras.FirstOrDefault(p => p.id == item.id_produto);

            chkInstalacao.Checked = item.b_instalacao;
            cmbUnidade.SelectedItem = item.s_unidade_calculadora_pecas;

            montaPecas();
            foreach (var anexo in item.anexos)
            {
                adicionaAnexoNaTela(anexo);
            }
            // Opening shows the stored totals; no API call is made until something changes.
            atualizaTotais();
            carregando = false;
        }

        private void montaPecas()
        {
            // The previous flag is restored at the end, so a call from carregaTela does not clear
            // carregando early.
            bool estavaCarregando = carregando;
            carregando = true;
            pnlPecas.SuspendLayout();
            // A snapshot via ToList is taken because disposing a child removes it from the
            // collection being enumerated.
            foreach (Control c in pnlPecas.Controls.Cast<Control>().ToList())
            {
                c.Dispose();
            }
            pnlPecas.Controls.Clear();
            foreach (var peca in item.pecas)
            {
                adicionaPecaNaTela(peca);
            }
            pnlPecas.ResumeLayout();
            carregando = estavaCarregando;
        }

        private void adicionaPecaNaTela(PedidoItemPeca peca)
        {
            var uc = new UcItemPedra();
            pnlPecas.Controls.Add(uc);
            uc.UnidadeCalculadora = item.s_unidade_calculadora_pecas;
            var pecas = item.pecas;
            uc.linkItem(peca, ref pecas, this);
            // The header is aligned only once, from the first row, since all rows share the same
            // layout.
            if (pnlPecas.Controls.Count == 1) alinhaCabecalho(uc);
            // The row's buttons are looked up by control name inside the row.
            rotulaBotao(uc.Controls["picbxAdicionar"], "+", Color.FromArgb(46, 125, 50));
            rotulaBotao(uc.Controls["picbxRemover"], "X", Color.FromArgb(198, 40, 40));
            pnlPecas.ScrollControlIntoView(uc);
        }

        /// <summary>A linha de peça escala com a própria fonte: o cabeçalho acompanha as colunas dela e a janela se alarga para caber a linha.</summary>
        private void alinhaCabecalho(Control uc)
        {
            var colunas = new Dictionary<Control, string>
            {
                { lblColQtd, "nmupdQuant" }, { lblColComp, "txtComp" }, { lblColLarg, "txtLarg" }, { lblColObs, "txtObs" }, { lblColServico, "chkServico" },
                { lblColInf, "chkCompRodape" }, { lblColEsq, "chkLargEsq" }, { lblColDir, "chkLargDir" }, { lblColSup, "chkCompTop" },
                { lblColAcabamento, "cmbAcabamento" }, { lblColValor, "txtValorPeca" }
            };
            // The shortfall is the row width plus margins, scroll bar and 4 pixels, minus the
            // panel's width. Example: a 900-wide row with margin 6 and scroll bar 17 needs 927; in
            // an 880-wide panel the form widens by 47. The form only ever grows here.
            int falta = uc.Width + uc.Margin.Horizontal + SystemInformation.VerticalScrollBarWidth + 4 - pnlPecas.ClientSize.Width;
            if (falta > 0) Width += falta;
            foreach (var coluna in colunas)
            {
                var campo = uc.Controls[coluna.Value];
                // Text fields align to the field's left edge, while check boxes centre the label
                // over the box. Example: box at 300, width 20, label width 30 gives uc.Left + 295.
                coluna.Key.Left = uc.Left + campo.Left + (campo is CheckBox ? campo.Width / 2 - coluna.Key.Width / 2 : 0);
            }
        }

        /// <summary>Os botões "+" e "X" da linha de peça têm imagem em branco: desenha o símbolo sobre eles.</summary>
        private static void rotulaBotao(Control botao, string simbolo, Color cor)
        {
            // The symbol is redrawn on every paint of the button, centred in its client area.
            botao.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, simbolo, fonteBotao, botao.ClientRectangle, cor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>Recalcula o ambiente pela API e copia os valores de volta para as peças (pelo id_interno).</summary>
        private bool recalcula()
        {
            // The whole item is sent. On an error the message is shown, nothing is copied and
            // false is returned, which also stops btnOK.
            var resposta = PedidoDao.CalculaValorPeca(item);
            if (!resposta.Success)
            {
                Utils.showError(resposta.ErrorList.FirstOrDefault());
                return false;
            }
            var calculado = (PedidoItem)resposta.data;
            foreach (var peca in item.pecas)
            {
                // Pieces are matched by id_interno; a piece with no match in the response keeps
                // its previous values.
                var c = calculado.pecas.FirstOrDefault(x => x.id_interno == peca.id_interno);
                if (c == null) continue;
                peca.n_total = c.n_total;
                peca.id_produto_acabamento = c.id_produto_acabamento;
                peca.s_acabamento = c.s_acabamento;
                peca.n_preco_custo_acabamento = c.n_preco_custo_acabamento;
                peca.n_preco_venda_acabamento = c.n_preco_venda_acabamento;
                peca.n_preco_venda_acabamento_original = c.n_preco_venda_acabamento_original;
            }
            item.n_total = calculado.n_total;
            item.n_total_produto = calculado.n_total_produto;
            item.n_total_m2 = calculado.n_total_m2;
            item.n_total_ml = calculado.n_total_ml;
            item.n_total_ml_acabamento = calculado.n_total_ml_acabamento;
            item.n_valor_instalacao = calculado.n_valor_instalacao;

            // só o valor da linha: reescrever os outros campos dispararia o evento da linha de novo
            foreach (Control uc in pnlPecas.Controls)
            {
                // Relies on each row's Tag being its PedidoItemPeca, the same link used by
                // removeItem.
                uc.Controls["txtValorPeca"].Text = ((PedidoItemPeca)uc.Tag).n_total.ToString("N2");
            }
            atualizaTotais();
            return true;
        }

        private void atualizaTotais()
        {
            lblTotais.Text = "M²: " + item.n_total_m2.ToString("0.00") + "    M. Linear: " + item.n_total_ml.ToString("0.00")
                + "    Instalação: " + Utils.formataValorReal(item.n_valor_instalacao) + "    Total: " + Utils.formataValorReal(item.n_total);
        }

        private void txtAmbiente_TextChanged(object sender, EventArgs e)
        {
            // Not guarded by carregando; during loading it only writes back the value just read.
            item.s_descricao = txtAmbiente.Text;
        }

        private void cmbPedra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (carregando || !(cmbPedra.SelectedItem is Produto produto)) return;
            item.id_produto = produto.id;
            item.s_produto = produto.s_descricao;
            item.s_produto_completo = produto.s_descricao_completa ?? produto.s_descricao;
            item.n_preco_unitario_custo = produto.n_preco_custo;
            item.n_preco_unitario_venda = produto.n_preco_venda;
            // The original sale price is also reset to the new stone's price.
            item.n_preco_unitario_venda_original = produto.n_preco_venda;
            recalcula();
        }

        private void chkInstalacao_CheckedChanged(object sender, EventArgs e)
        {
            if (carregando) return;
            item.b_instalacao = chkInstalacao.Checked;
            recalcula();
        }

        private void cmbUnidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (carregando || cmbUnidade.SelectedItem == null) return;
            // Rows take the unit when they are created, so they are rebuilt before recalculating
            // with the new unit.
            item.s_unidade_calculadora_pecas = (string)cmbUnidade.SelectedItem;
            montaPecas();
            recalcula();
        }

        private void btnAdicionarPeca_Click(object sender, EventArgs e)
        {
            adicionaNovoItem();
        }

        private void adicionaAnexoNaTela(PedidoItemAnexo pedidoItemAnexo)
        {
            // The local path wins over the server path. With neither, the extension is empty and
            // the tile is neither PDF nor image.
            string extensao = Path.GetExtension(pedidoItemAnexo.s_path_local ?? pedidoItemAnexo.s_path ?? "").ToLowerInvariant();
            var anexo = new Anexo
            {
                flagPDF = extensao == ".pdf",
                flagImagem = extensoesImagem.Contains(extensao),
                b_projeto_corte = pedidoItemAnexo.s_tipo == D.Pedido.ItemTipoAnexo.ProjetoParaCorte,
                id_pedido_item = pedidoItemAnexo.id > 0 ? pedidoItemAnexo.id_pedido_item : 0,
                caminhoArquivo = pedidoItemAnexo.s_path_local,
                urlArquivo = pedidoItemAnexo.id > 0 ? pedidoItemAnexo.s_path ?? "" : "",
                descricaoArquivo = pedidoItemAnexo.s_descricao
            };
            listaAnexos.Add(anexo);
            anexosDoItem[anexo] = pedidoItemAnexo;
            var uc = new UcItemGaleria();
            pnlAnexos.Controls.Add(uc);
            uc.linkItem(anexo, ref listaAnexos, this);
        }

        private void adicionaArquivo(string caminho)
        {
            var pedidoItemAnexo = new PedidoItemAnexo
            {
                id_pedido_item = item.id,
                s_path_local = caminho,
                s_nome_arquivo_local = Path.GetFileName(caminho),
                s_descricao = Path.GetFileNameWithoutExtension(caminho),
                s_base64_anexo = Convert.ToBase64String(File.ReadAllBytes(caminho))
            };
            item.anexos.Add(pedidoItemAnexo);
            adicionaAnexoNaTela(pedidoItemAnexo);
        }

        private void btnAdicionarAnexo_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Multiselect = true, Filter = "Imagens e PDF|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.pdf|Todos os arquivos|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Each file is handled on its own, so one unreadable file is reported and the
                // others are still added.
                foreach (var arquivo in dlg.FileNames)
                {
                    try
                    {
                        adicionaArquivo(arquivo);
                    }
                    catch (Exception ex)
                    {
                        Utils.showError("Não foi possível ler o arquivo " + arquivo + ": " + ex.Message);
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checks run in order: name, stone, then a final API recalculation. Any failure keeps
            // the form open.
            if (string.IsNullOrWhiteSpace(item.s_descricao))
            {
                Utils.showWarning("Informe o nome do ambiente");
                txtAmbiente.Focus();
                return;
            }
            if (item.id_produto <= 0)
            {
                Utils.showWarning("Escolha a pedra do ambiente");
                cmbPedra.Focus();
                return;
            }
            if (!recalcula()) return;

            if (pedido != null)
            {
                if (pedido.itens == null) pedido.itens = new List<PedidoItem>();
                // The next number follows the highest among stone items only. Existing 0, 1, 2
                // give 3; no stone items give -1 + 1 = 0.
                item.n_ordem = (pedido.itens.Where(w => w.s_tipo == D.Produto.Tipo.Pedra).Select(w => (int?)w.n_ordem).Max() ?? -1) + 1;
                pedido.itens.Add(item);
            }
            else
            {
                // A shallow copy: the original ends up holding the clone's lists and pieces, not
                // copies of them.
                foreach (var propriedade in typeof(PedidoItem).GetProperties().Where(p => p.CanWrite))
                {
                    propriedade.SetValue(itemOriginal, propriedade.GetValue(item));
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmPedras_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                btnCancelar_Click(btnCancelar, EventArgs.Empty);
            }
        }
    }
}
