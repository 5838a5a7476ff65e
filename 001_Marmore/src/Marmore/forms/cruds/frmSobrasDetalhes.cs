/*
 * Creates or edits a leftover-stone ad with its photos. The constructor loads the stone list and,
 * for an existing id, the ad, then fills the controls and calls montarFotos. For a new ad, photos
 * live only in the fotos list as local file paths and are sent with the ad on save. For a saved
 * ad, each add or remove goes to the server at once and montarFotos reloads the list from it. Save
 * parses the numeric fields, copies everything into the ad and calls either create or save.
 */
using Marmoraria.dao;
using Marmore.daos;
using Marmore.helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.forms.cruds
{
    public partial class frmSobrasDetalhes : Form
    {
        /// <summary>
        /// Sizes and price are shown and read with Brazilian separators.
        /// </summary>
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private readonly long id;
        private readonly Anuncio anuncio;
        private List<AnuncioFotos> fotos = new List<AnuncioFotos>(); // a new ad keeps the local files (id 0) until it is saved

        public frmSobrasDetalhes(long id)
        {
            InitializeComponent();
            this.id = id;
            cmbPedra.DisplayMember = "s_descricao_completa";
            lstFotos.DisplayMember = "s_url_arquivo";
            // A null list from the listing call becomes empty, leaving the stone combo with no
            // choices.
            cmbPedra.Items.AddRange((ProdutoBaseDao.Listar(new ProdutoBase()) ?? new List<ProdutoBase>()).ToArray());

            anuncio = id == 0 ? new Anuncio() : AnuncioDao.GetById(id);
            lblSubtitulo.Text = id == 0 ? "Novo anúncio" : "#" + id + " - " + anuncio.s_titulo;
            // When no stone has the ad's product id, FirstOrDefault gives null and the combo has
            // no selection.
            cmbPedra.SelectedItem = cmbPedra.Items.Cast<ProdutoBase>().FirstOrDefault(p => p.id == anuncio.id_produto_base);
            txtTitulo.Text = anuncio.s_titulo;
            txtQuantidade.Text = anuncio.n_quantidade_anunciada.ToString();
            txtComprimento.Text = anuncio.n_comprimento.ToString("N2", ptBR);
            txtAltura.Text = anuncio.n_altura.ToString("N2", ptBR);
            txtPreco.Text = anuncio.n_preco.ToString("N2", ptBR);
            txtDescricao.Text = anuncio.s_descricao;
            chkPritaTec.Checked = anuncio.b_pritatec;
            // The status line appears only for ads flagged for PritaTec.
            lblStatusPritaTec.Text = anuncio.b_pritatec ? "Situação no PritaTec: " + anuncio.s_pritatec_status_descricao : "";
            montarFotos();
        }

        private void montarFotos()
        {
            // A saved ad is fetched again to get its current photos, replacing the local list; a
            // new ad shows the in-memory list.
            if (id != 0) fotos = AnuncioDao.GetById(id).fotos;
            lstFotos.Items.Clear();
            lstFotos.Items.AddRange(fotos.ToArray());
            // Selecting the first photo raises SelectedIndexChanged, which shows it; with no
            // photos the preview is cleared directly.
            if (lstFotos.Items.Count > 0) lstFotos.SelectedIndex = 0;
            else picFoto.ImageLocation = null;
        }

        private void adicionarFotos(string[] arquivos)
        {
            // For a new ad, paths are kept with id 0 until save.
            if (id == 0)
                fotos.AddRange(arquivos.Select(a => new AnuncioFotos { s_url_arquivo = a }));
            else
            {
                // For a saved ad, files are uploaded right away; on failure the error is shown and
                // the list still reloads.
                ApiResponse resposta = AnuncioDao.EnviarArquivos(id, arquivos.ToList());
                if (!resposta.Success) Utils.showError(resposta.ErrorList.FirstOrDefault());
            }
            montarFotos();
        }

        private void removerFoto()
        {
            var foto = lstFotos.SelectedItem as AnuncioFotos;
            if (foto == null) return;
            // A photo with id 0 exists only in memory and is simply dropped; others are deleted on
            // the server.
            if (foto.id == 0)
                fotos.Remove(foto);
            else
            {
                ApiResponse resposta = AnuncioDao.RemoverArquivo(foto.id);
                if (!resposta.Success) Utils.showError(resposta.ErrorList.FirstOrDefault());
            }
            montarFotos();
        }

        private void btnAdicionarFoto_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog { Multiselect = true, Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
                if (dlg.ShowDialog() == DialogResult.OK) adicionarFotos(dlg.FileNames);
        }

        private void btnRemoverFoto_Click(object sender, EventArgs e)
        {
            removerFoto();
        }

        private void lstFotos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ImageLocation takes a local path or a URL, so the same preview serves unsent files
            // and saved photos.
            picFoto.ImageLocation = (lstFotos.SelectedItem as AnuncioFotos)?.s_url_arquivo;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // All four fields must parse before anything changes. Quantity uses the current
            // culture, while sizes and price use pt-BR.
            if (!int.TryParse(txtQuantidade.Text, out int quantidade)
                || !decimal.TryParse(txtComprimento.Text, NumberStyles.Number, ptBR, out decimal comprimento)
                || !decimal.TryParse(txtAltura.Text, NumberStyles.Number, ptBR, out decimal altura)
                || !decimal.TryParse(txtPreco.Text, NumberStyles.Number, ptBR, out decimal preco))
            {
                Utils.showWarning("Informe números válidos na quantidade, nas medidas e no preço.");
                return;
            }
            anuncio.id_empresa = frmPrincipal.Global.usuarioLogado.id_empresa;
            anuncio.id_usuario_registro = frmPrincipal.Global.usuarioLogado.id;
            // With no stone chosen, the ad is saved with product id 0.
            anuncio.id_produto_base = (cmbPedra.SelectedItem as ProdutoBase)?.id ?? 0;
            anuncio.s_titulo = txtTitulo.Text.Trim();
            anuncio.n_quantidade_anunciada = quantidade;
            anuncio.n_comprimento = comprimento;
            anuncio.n_altura = altura;
            anuncio.n_preco = preco;
            anuncio.s_descricao = txtDescricao.Text.Trim();
            anuncio.b_pritatec = chkPritaTec.Checked;

            // Only a new ad sends photo paths with the save; a saved ad's photos were already sent
            // one by one.
            ApiResponse resposta = id == 0
                ? AnuncioDao.NovoAnuncio(anuncio, fotos.Select(f => f.s_url_arquivo).ToList())
                : AnuncioDao.Salvar(anuncio);
            if (!resposta.Success)
            {
                Utils.showError(resposta.ErrorList.FirstOrDefault());
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
