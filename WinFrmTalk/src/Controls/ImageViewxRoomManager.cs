using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A group member's avatar with the mark of the member's role at its lower right: gold for the
    /// owner, blue for an admin, grey for an invisible member, none for the others.
    /// </summary>
    public class ImageViewxRoomManager : PictureBox
    {
        private Color mark = Color.Empty;

        public void ChangeMemberRole(int role)
        {
            mark = role == 1 ? Color.Orange : role == 2 ? Color.DodgerBlue : role == 4 ? Color.Gray : Color.Empty;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (mark.IsEmpty)
            {
                return;
            }
            int size = Width * 3 / 8;
            var dot = new Rectangle(Width - size - 1, Height - size - 1, size, size);
            using (var brush = new SolidBrush(mark))
            {
                pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                pe.Graphics.FillEllipse(brush, dot);
                pe.Graphics.DrawEllipse(Pens.White, dot);
            }
        }
    }
}
