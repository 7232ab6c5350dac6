/*
 * Draws each list entry as a thumbnail. The row is first filled with the highlight colour if
 * selected, or with white otherwise. A Bitmap item is then drawn one pixel shorter than the row,
 * with its width scaled to keep its aspect ratio, and centred across the row. Items of any other
 * type get only the background.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace VideoBuilder
{
    public class ImageListBox : ListBox
    {
        public ImageListBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
            ItemHeight = 100;
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= Items.Count || e.Index <= -1) return;

            object o = Items[e.Index];
            if (o == null) return;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            }

            Bitmap b = o as Bitmap;
            if (b != null)
            {
                int height = e.Bounds.Height - 1;
                // For example, a 400x200 bitmap in a 100-pixel row gets height 99 and width
                // 400*99/200 = 198.
                int width = b.Width * height / b.Height;

                int ox = (e.Bounds.Width - width) / 2;
                int oy = 0;

                e.Graphics.DrawImage(b, e.Bounds.X + ox, e.Bounds.Y + oy, width, height);
            }
        }
    }
}
