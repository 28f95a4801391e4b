/*
 * Shows a spinning arc, with an optional caption, centred over a parent control. start() builds a
 * fresh LodingView sized from size and Title, centres it in parent's client area and brings it to
 * the front; stop() removes and disposes it. The view's own timer turns the arc 30 degrees every
 * 80 ms and repaints, so one full turn takes twelve ticks, about a second. parent must be set
 * before start().
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// A turning loading ring, with Title under it, shown in the middle of parent from start() to
    /// stop().
    /// </summary>
    public class LodingUtils
    {
        public Control parent { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Size of the ring.
        /// </summary>
        public Size size { get; set; } = new Size(40, 40);
        public Color BgColor { get; set; } = Color.White;

        private LodingView view;

        public void start()
        {
            // A second start replaces the running view instead of stacking another one over
            // parent.
            stop();
            view = new LodingView(size, Title) { BackColor = BgColor };
            // The position is computed once, so resizing parent afterwards does not recentre the
            // view.
            view.Location = new Point((parent.ClientSize.Width - view.Width) / 2, (parent.ClientSize.Height - view.Height) / 2);
            parent.Controls.Add(view);
            view.BringToFront();
        }

        public void stop()
        {
            if (view != null)
            {
                // Parent is null once the view is out of any container, and Remove is then
                // skipped.
                view.Parent?.Controls.Remove(view);
                view.Dispose();
                view = null;
            }
        }

        private class LodingView : Control
        {
            private const int TitleHeight = 20;
            private readonly Size ring;
            private readonly string title;
            private readonly Timer timer = new Timer { Interval = 80 };
            private int angle;

            public LodingView(Size ring, string title)
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
                this.ring = ring;
                this.title = title;
                // Example: a 40x40 ring with a title gives an 80x60 control, widened to 80 for the
                // text; without a title the control is exactly the ring's size.
                Size = new Size(Math.Max(ring.Width, string.IsNullOrEmpty(title) ? 0 : 80), ring.Height + (string.IsNullOrEmpty(title) ? 0 : TitleHeight));
                timer.Tick += (sender, e) => { angle = (angle + 30) % 360; Invalidate(); };
                timer.Start();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (var pen = new Pen(Color.FromArgb(30, 144, 255), 3))
                {
                    // The 2-pixel offset and 5-pixel shrink keep the 3-pixel pen inside the
                    // control; the arc sweeps 270 degrees from angle, so its quarter gap moves as
                    // angle turns.
                    e.Graphics.DrawArc(pen, (Width - ring.Width) / 2 + 2, 2, ring.Width - 5, ring.Height - 5, angle, 270);
                }
                if (!string.IsNullOrEmpty(title))
                {
                    TextRenderer.DrawText(e.Graphics, title, Font, new Rectangle(0, ring.Height, Width, TitleHeight), Color.Gray, TextFormatFlags.HorizontalCenter);
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Disposing the timer stops its ticks, so no Invalidate reaches the disposed
                    // control.
                    timer.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
