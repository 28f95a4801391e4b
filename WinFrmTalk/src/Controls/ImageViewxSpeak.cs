using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// The avatar of who speaks in a talk, framed in green while SpeeakBorder is set.
    /// </summary>
    public class ImageViewxSpeak : PictureBox
    {
        private bool speeakBorder;

        public bool SpeeakBorder
        {
            get { return speeakBorder; }
            set { speeakBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (speeakBorder)
            {
                using (var pen = new Pen(Color.FromArgb(38, 197, 120), 4))
                {
                    pe.Graphics.DrawRectangle(pen, 2, 2, Width - 4, Height - 4);
                }
            }
        }
    }
}
