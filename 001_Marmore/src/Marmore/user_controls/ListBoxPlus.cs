/*
 * Owner-draws a ListBox whose items are WPF ListBoxItem objects holding a Pedido in Tag. Each row
 * is 44 pixels tall, with a bold title line (order id and status) and a second line with date and
 * total, both drawn white when selected. Other items, or ones without a Pedido, get only their
 * background and focus rectangle.
 */
using model;
using System.Drawing;
using System.Windows.Forms;

namespace Marmore.user_controls
{
    /// <summary>
    /// Lista das revisões de um pedido: desenha o Pedido guardado no Tag de cada ListBoxItem.
    /// </summary>
    public class ListBoxPlus : ListBox
    {
        private readonly SolidBrush brushTitulo = new SolidBrush(Color.FromArgb(40, 76, 117));
        private readonly SolidBrush brushTexto = new SolidBrush(Color.FromArgb(120, 120, 120));

        public ListBoxPlus()
        {
            // OwnerDrawVariable makes the list call OnMeasureItem for each item.
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = 44;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Drawing can be requested with index -1, for example on an empty list.
            if (e.Index < 0 || e.Index >= Items.Count) return;
            e.DrawBackground();
            var pedido = (Items[e.Index] as System.Windows.Controls.ListBoxItem)?.Tag as Pedido;
            if (pedido != null)
            {
                bool selecionado = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                // The bold font is created and disposed for each item drawn.
                using (var fonteTitulo = new Font(Font, FontStyle.Bold))
                {
                    e.Graphics.DrawString("Pedido " + pedido.id + " - " + pedido.s_status_descricao, fonteTitulo,
                        selecionado ? Brushes.White : brushTitulo, e.Bounds.Left + 4, e.Bounds.Top + 4);
                }
                e.Graphics.DrawString(pedido.d_data_po.ToString("dd/MM/yyyy") + "   " + helpers.Utils.formataValorReal(pedido.n_total_com_desconto),
                    Font, selecionado ? Brushes.White : brushTexto, e.Bounds.Left + 4, e.Bounds.Top + 23);
            }
            e.DrawFocusRectangle();
        }
    }
}
