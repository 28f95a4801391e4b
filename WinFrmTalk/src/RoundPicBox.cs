using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// A PictureBox that shows its picture inside a circle when isDrawRound.
    /// </summary>
    public class RoundPicBox : PictureBox
    {
        private bool drawRound;

        public bool isDrawRound
        {
            get { return drawRound; }
            set { drawRound = value; UpdateRegion(); Invalidate(); }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        /// <summary>
        /// The box is shaped as the circle, so its background picture is round too.
        /// </summary>
        private void UpdateRegion()
        {
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(0, 0, Width, Height);
                Region = drawRound ? new Region(path) : null;
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!drawRound)
            {
                base.OnPaint(pe);
                return;
            }
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(0, 0, Width - 1, Height - 1);
                pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                pe.Graphics.SetClip(path);
                base.OnPaint(pe);
            }
        }
    }
}
