/*
 * With IsStroke off, the Label paints itself as usual; with it on, the text becomes a path that is
 * stroked in white and then filled in ForeColor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A Label whose text gets a white outline when IsStroke, to stay readable on any background.
    /// </summary>
    public class LabelEx : Label
    {
        private bool isStroke;

        public bool IsStroke
        {
            get { return isStroke; }
            set { isStroke = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!isStroke)
            {
                base.OnPaint(e);
                return;
            }
            using (var path = new GraphicsPath())
            using (var pen = new Pen(Color.White, 3) { LineJoin = LineJoin.Round })
            using (var brush = new SolidBrush(ForeColor))
            {
                // AddString takes the em size in device pixels, so points are scaled by DpiY / 72:
                // 9 points at 96 DPI gives 12 pixels. The path starts at the padding corner.
                path.AddString(Text, Font.FontFamily, (int)Font.Style, e.Graphics.DpiY * Font.SizeInPoints / 72, new Point(Padding.Left, Padding.Top), StringFormat.GenericDefault);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The stroke is drawn before the fill, so the fill covers the inner half of the
                // 3-pixel pen and only a white rim stays outside.
                e.Graphics.DrawPath(pen, path);
                e.Graphics.FillPath(brush, path);
            }
        }
    }
}
