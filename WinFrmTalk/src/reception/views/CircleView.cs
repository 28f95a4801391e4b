/*
 * Draws a filled circle in ForeColor over the control's BackColor. When isTime is set, it adds two
 * white lines from the centre, one up and one to the right.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WinFrmTalk.reception.views
{
    /// <summary>
    /// 圆形状态标识
    /// </summary>
    public class CircleView : Control
    {
        /// <summary>
        /// 是否绘制时钟指针
        /// </summary>
        public bool isTime;

        private SolidBrush mBrush = new SolidBrush(Color.Black);

        private Pen mPen = new Pen(Color.White);

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                // The brush tracks ForeColor, and Invalidate repaints, so a colour change shows at
                // once.
                this.mBrush.Color = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            // The ellipse is one pixel smaller than the control so its right and bottom edges stay
            // inside; a 12x12 view fills (0,0,11,11).
            e.Graphics.FillEllipse(this.mBrush, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            if (this.isTime)
            {
                // For a 12x12 view the hands run from (6,6) up to (6,2) and right to (9,6).
                e.Graphics.DrawLine(this.mPen, this.Width >> 1, this.Height >> 1, this.Width >> 1, 2);
                e.Graphics.DrawLine(this.mPen, this.Width >> 1, this.Height >> 1, this.Width - 3, this.Height >> 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The brush and pen belong to this view and are released with it.
            UIUtils.DisposeGdi(this.mBrush);
            this.mPen.Dispose();
        }
    }
}
