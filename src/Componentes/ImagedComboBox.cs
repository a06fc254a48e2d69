/*
 * Draws each combo entry itself. Every item gets a fixed 28-pixel height, and a ComboBoxItem with
 * an image has it drawn vertically centred at the left, with its text moved right of it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrilaLio.Componentes
{
    /// <summary>
    /// ComboBox desenhado pelo dono: cada ComboBoxItem com a sua imagem à esquerda do texto.
    /// </summary>
    public class ImagedComboBox : ComboBox
    {
        public ImagedComboBox()
        {
            // Variable owner draw makes the control ask OnMeasureItem for each item's height.
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            e.ItemHeight = 28;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, as with an empty selection in the edit
            // area; only the background and focus rectangle are painted then.
            if (e.Index >= 0)
            {
                ComboBoxItem item = this.Items[e.Index] as ComboBoxItem;
                int x = e.Bounds.Left + 2;
                if (item != null && item.Image != null)
                {
                    // Centred in the row: a 28-pixel row and an 18-pixel image give a top offset
                    // of 5.
                    e.Graphics.DrawImage(item.Image, x, e.Bounds.Top + (e.Bounds.Height - item.Image.Height) / 2);
                    x += item.Image.Width + 6;
                }
                // Items that are not ComboBoxItem still get their ToString text, with no image.
                TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), e.Font, new Rectangle(x, e.Bounds.Top, e.Bounds.Right - x, e.Bounds.Height), this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
