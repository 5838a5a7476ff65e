/*
 * Shows one Anexo as a gallery row and passes user edits to the hosting frmPedras. linkItem fills
 * the thumbnail, description and cut-project checkbox, then stores the Anexo in Tag. Every handler
 * casts Tag back, so linkItem must run before the user interacts with the row. Description edits
 * (on Validating) and checkbox changes are written onto the Anexo and then sent to AlterarAnexo,
 * while the remove button sends it to removeAnexo.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using static Marmore.forms.frmPedras;

namespace Marmore
{
    public partial class UcItemGaleria : UserControl
    {
        private Form parentForm;

        public UcItemGaleria()
        {
            InitializeComponent();
        }

        public void linkItem(Anexo anexo, ref System.Collections.Generic.List<Anexo> listaAnexos,
            Form parentForm)
        {            
            // PDFs reuse the icon from the hidden picbxArquivoPDF instead of loading the file.
            if (anexo.flagPDF)
            {
                picbxImagem.Image = picbxArquivoPDF.Image;                
            }
            else
                if(anexo.id_pedido_item <= 0)
                    picbxImagem.LoadAsync(anexo.caminhoArquivo);
                else
                {
                    // A positive id_pedido_item means the file comes from the S3 base URL joined
                    // with urlArquivo; otherwise the local caminhoArquivo is loaded. LoadAsync
                    // does not block the UI thread.
                    var pathAnexo = Path.Combine(helpers.Utils.UrlArquivosS3(), anexo.urlArquivo);
                    picbxImagem.LoadAsync(pathAnexo);
                }

            txtDescricao.Text = anexo.descricaoArquivo;
            lblDescricaoTamanhoImagem.Visible = false;
            // Tag is still null here, so any CheckedChanged raised by this line is skipped by the
            // null check rather than reaching AlterarAnexo.
            chkProjetoCorte.Checked = anexo.b_projeto_corte;
            lblLarguraAltura.Visible = false;
            // The cloud flag appears for any non-empty urlArquivo.
            picbxFlagNuvem.Visible = anexo.urlArquivo != "";
            this.parentForm = parentForm;
            this.Tag = anexo;
        }


        private void btnRemoverImagem_Click(object sender, EventArgs e)
        {
            (ParentForm as forms.frmPedras).removeAnexo((Anexo)this.Tag);
        }

        private void picbxImagem_Click(object sender, EventArgs e)
        {
            string path = null;
            var anexo = (Anexo)this.Tag;
            // Same local-versus-S3 choice as in linkItem.
            if (anexo.id_pedido_item <= 0)
                path = anexo.caminhoArquivo;
            else
            {
                path = Path.Combine(helpers.Utils.UrlArquivosS3(), anexo.urlArquivo);
            }
            
            // Images open in a modal viewer and PDFs go to Process.Start; an attachment with
            // neither flag does nothing on click.
            if (anexo.flagImagem)
            {

                forms.frmVisualizaImagem frmVisualizaImagem = new forms.frmVisualizaImagem(path);
                frmVisualizaImagem.ShowDialog();
                return;
            }

            if (anexo.flagPDF)
            {
                Process.Start(path);
                return;
            }            
        }

        private void chkProjetoCorte_CheckedChanged(object sender, EventArgs e)
        {
            var anexo = (Anexo)this.Tag;
            if (anexo != null)
            {
                anexo.b_projeto_corte = (sender as CheckBox).Checked;
                (this.ParentForm as forms.frmPedras).AlterarAnexo((Anexo)this.Tag);
            }
        }

        private void txtDescricao_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validating fires as focus leaves the box, so the parent receives the new description
        /// before the focus change completes. ParentForm is null when the control is not on a form.
        /// </summary>
        private void txtDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var anexo = (Anexo)this.Tag;
            if (anexo != null)
            {
                anexo.descricaoArquivo = (sender as TextBox).Text;
            }

            if (this.ParentForm != null)
                (this.ParentForm as forms.frmPedras).AlterarAnexo((Anexo)this.Tag);
        }
    }
}
