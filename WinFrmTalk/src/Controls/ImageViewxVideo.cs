/*
 * The picture is zoomed onto a dark ground, and each repaint then draws a play button of fixed
 * size centred over it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A video's thumbnail with a play mark over its middle.
    /// </summary>
    public class ImageViewxVideo : PictureBox
    {
        public ImageViewxVideo()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackColor = Color.FromArgb(40, 40, 40);
            Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // The mark does not scale with the control, and (Width - d) / 2 centres it: a 100x80
            // box puts its corner at 32, 22.
            int d = 36;
            int x = (Width - d) / 2;
            int y = (Height - d) / 2;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Alpha 150 of 255 darkens the picture under the circle but leaves it visible.
            using (var circle = new SolidBrush(Color.FromArgb(150, 0, 0, 0)))
            {
                pe.Graphics.FillEllipse(circle, x, y, d, d);
            }
            pe.Graphics.DrawEllipse(Pens.White, x, y, d, d);
            pe.Graphics.FillPolygon(Brushes.White, new[] { new Point(x + 14, y + 10), new Point(x + 14, y + 26), new Point(x + 27, y + 18) });
        }
    }
}
