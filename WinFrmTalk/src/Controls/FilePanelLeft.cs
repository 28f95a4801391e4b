using BaseControls;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// The card of a received file (or a like message): white, with a rounded grey frame.
    /// </summary>
    public class FilePanelLeft : Panel
    {
        public FilePanelLeft()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var path = ButtonEx.RoundRect(new Rectangle(0, 0, Width - 1, Height - 1), 4))
            using (var pen = new Pen(Color.Gainsboro))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
