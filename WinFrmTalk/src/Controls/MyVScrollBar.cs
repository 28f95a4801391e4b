using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A thin scroll bar for a panel beside it (SetCurrentPanel): the mouse wheel or a drag on the bar
    /// moves the panel's children up and down. It shows a thumb only while they do not fit, and takes a
    /// transparent BackColor.
    /// </summary>
    public class MyVScrollBar : Control
    {
        private Control panel;
        private int offset;
        private int dragY = -1;
        private int dragOffset;

        public MyVScrollBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Room added below the panel's lowest child, in pixels.
        /// </summary>
        public int canAdd { get; set; }

        /// <summary>
        /// Room left free above the thumb's track, in pixels.
        /// </summary>
        public int canTop { get; set; }

        /// <summary>
        /// Pixels that one notch of the wheel scrolls.
        /// </summary>
        public int v_scale { get; set; } = 20;

        /// <summary>
        /// Scrolls the control of that name among the bar's siblings.
        /// </summary>
        public void SetCurrentPanel(string panelName)
        {
            panel = Parent.Controls[panelName];
            panel.MouseWheel += (sender, e) => OnMouseWheel(e);
            foreach (Control child in panel.Controls)
            {
                child.MouseWheel += (sender, e) => OnMouseWheel(e);
            }
            panel.Resize += (sender, e) => ScrollTo(offset);
            ScrollTo(0);
        }

        /// <summary>
        /// How far the children can move up: the height they take, less what the panel shows.
        /// </summary>
        private int Range
        {
            get
            {
                if (panel == null || panel.Controls.Count == 0)
                {
                    return 0;
                }
                return Math.Max(0, panel.Controls.Cast<Control>().Max(c => c.Bottom) + offset + canAdd - panel.Height);
            }
        }

        private void ScrollTo(int value)
        {
            value = Math.Max(0, Math.Min(Range, value));
            int delta = offset - value;
            if (delta != 0)
            {
                panel.SuspendLayout();
                foreach (Control child in panel.Controls)
                {
                    child.Top += delta;
                }
                panel.ResumeLayout();
                offset = value;
            }
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ScrollTo(offset - e.Delta * v_scale / SystemInformation.MouseWheelScrollDelta);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragY = e.Y;
            dragOffset = offset;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragY >= 0 && Height > canTop)
            {
                ScrollTo(dragOffset + (e.Y - dragY) * (panel.Height + Range) / (Height - canTop));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragY = -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int range = Range;
            if (range == 0)
            {
                return;
            }
            // The thumb's share of the track is the share of the children the panel shows.
            int track = Height - canTop;
            int thumb = Math.Max(20, track * panel.Height / (panel.Height + range));
            using (var brush = new SolidBrush(Color.FromArgb(200, 200, 200)))
            {
                e.Graphics.FillRectangle(brush, 2, canTop + (track - thumb) * offset / range, Width - 4, thumb);
            }
        }
    }
}
