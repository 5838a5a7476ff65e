using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Marmore.user_controls
{
    /// <summary>
    /// ComboBox cuja lista se reduz aos itens que contêm o texto digitado.
    /// </summary>
    public class ComboBoxContains : ComboBox
    {
        private List<object> itensOriginais = new List<object>();

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            var atuais = Items.Cast<object>().ToList();
            if (atuais.Any(i => !itensOriginais.Contains(i)))
            {
                itensOriginais = atuais;
            }

            string texto = Text;
            int posicao = SelectionStart;
            string alvo = helpers.Utils.RemoveAccents(texto).ToLower();
            var filtrados = itensOriginais
                .Where(i => helpers.Utils.RemoveAccents(GetItemText(i)).ToLower().Contains(alvo))
                .ToArray();

            BeginUpdate();
            Items.Clear();
            Items.AddRange(filtrados);
            EndUpdate();

            // opening the list first: under Mono opening it clears the text typed so far
            if (filtrados.Length > 0 && Focused && texto.Length > 0)
            {
                DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            Text = texto;
            SelectionStart = Math.Min(posicao, texto.Length);
            SelectionLength = 0;
        }
    }
}
