/*
 * Loads the image in the constructor; a failure only stores its message. Shown then displays that
 * message and closes the form. A click on the picture or Esc closes it.
 */
using Marmore.helpers;
using System;
using System.Windows.Forms;

namespace Marmore.forms
{
    /// <summary>Mostra uma imagem anexada (arquivo local ou endereço dos arquivos enviados).</summary>
    public partial class frmVisualizaImagem : Form
    {
        private readonly string erro;

        public frmVisualizaImagem(string path)
        {
            InitializeComponent();
            Text = "Visualizar imagem - " + System.IO.Path.GetFileName(path) + " (clique para fechar)";
            try
            {
                // PictureBox.Load accepts a file path or a URL.
                picbxImagem.Load(path);
            }
            catch (Exception ex)
            {
                erro = "Não foi possível abrir a imagem: " + ex.Message;
            }
        }

        private void frmVisualizaImagem_Shown(object sender, EventArgs e)
        {
            if (erro != null)
            {
                Utils.showError(erro);
                Close();
            }
        }

        private void frmVisualizaImagem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void picbxImagem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
