using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A chat picture: fitted into the box on a light ground, with a thin frame.
    /// </summary>
    public class ImageViewx : PictureBox
    {
        public ImageViewx()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackColor = Color.WhiteSmoke;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            pe.Graphics.DrawRectangle(Pens.Gainsboro, 0, 0, Width - 1, Height - 1);
        }
    }
}
