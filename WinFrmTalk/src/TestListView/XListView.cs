using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.View;

namespace TestListView
{
    /// <summary>
    /// The program's virtualised list. Its rows come from an IBaseAdapter: each is measured with
    /// OnMeasureHeight, built by OnCreateControl only when it first comes into view (or is asked for),
    /// and shown only while in view. The wheel, or the thin bar ScrollBarWidth wide at the right, scrolls
    /// it; reaching the end raises FooterRefresh, once until rows are added or it scrolls back. A row
    /// anchored right spans the list's width less the bar; other rows keep their own width.
    /// </summary>
    public class XListView : Control
    {
        private const int WheelStep = 60;
        private static readonly Color ThumbColor = Color.FromArgb(190, 190, 190);

        private IBaseAdapter adapter;
        // One entry per row: its control (null until built) and its height.
        private readonly List<Control> items = new List<Control>();
        private readonly List<int> heights = new List<int>();
        private int scrollTop;
        // Where a drag of the bar's thumb began (mouse y, or -1) and the scroll position then.
        private int dragY = -1;
        private int dragTop;

        public XListView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public int ScrollBarWidth { get; set; } = 10;

        /// <summary>
        /// Raised when scrolling reaches the last row: the time to add the next rows.
        /// </summary>
        public event Action FooterRefresh;

        /// <summary>
        /// Shows adapter's rows in place of those shown; toTop scrolls back to the first row, else the
        /// list stays where it was as far as it can.
        /// </summary>
        public void SetAdapter(IBaseAdapter adapter, bool toTop)
        {
            this.adapter = adapter;
            foreach (var item in items)
            {
                item?.Dispose();
            }
            items.Clear();
            heights.Clear();
            if (toTop)
            {
                scrollTop = 0;
            }
            InsertRange(0);
        }

        /// <summary>
        /// The adapter holds new rows from startIndex on (as many as it has more than the list).
        /// </summary>
        public void InsertRange(int startIndex)
        {
            int added = adapter.GetItemCount() - items.Count;
            for (int i = startIndex; i < startIndex + added; i++)
            {
                items.Insert(i, null);
                heights.Insert(i, adapter.OnMeasureHeight(i));
            }
            LayoutItems();
        }

        /// <summary>
        /// The adapter holds a new row at index; show scrolls it into view.
        /// </summary>
        public void InsertItem(int index, bool show)
        {
            items.Insert(index, null);
            heights.Insert(index, adapter.OnMeasureHeight(index));
            if (show)
            {
                int top = heights.Take(index).Sum();
                scrollTop = Math.Min(top, Math.Max(scrollTop, top + heights[index] - ClientSize.Height));
            }
            LayoutItems();
        }

        /// <summary>
        /// Drops row index from the list. The caller removes it from the adapter too, before or just
        /// after, so rows that come into view are built only once the caller is done.
        /// </summary>
        public void RemoveItem(int index)
        {
            items[index]?.Dispose();
            items.RemoveAt(index);
            heights.RemoveAt(index);
            LayoutItems(false);
            if (IsHandleCreated)
            {
                BeginInvoke((Action)(() =>
                {
                    if (!IsDisposed)
                    {
                        LayoutItems();
                    }
                }));
            }
        }

        /// <summary>
        /// The adapter's row index changed: it is measured and built again.
        /// </summary>
        public void RefreshItem(int index)
        {
            items[index]?.Dispose();
            items[index] = null;
            heights[index] = adapter.OnMeasureHeight(index);
            LayoutItems();
        }

        /// <summary>
        /// The control of row index, built now if it was not yet.
        /// </summary>
        public Control GetItemControl(int index)
        {
            if (items[index] == null)
            {
                var item = adapter.OnCreateControl(index);
                item.Visible = false;
                item.MouseDown += (sender, e) => Focus();
                item.MouseWheel += (sender, e) => OnMouseWheel(e);
                Controls.Add(item);
                items[index] = item;
            }
            return items[index];
        }

        private int ContentHeight
        {
            get { return heights.Sum(); }
        }

        /// <summary>
        /// Places the rows in view, built now unless build is false, and hides the others.
        /// </summary>
        private void LayoutItems(bool build = true)
        {
            int view = ClientSize.Height;
            scrollTop = Math.Max(0, Math.Min(scrollTop, ContentHeight - view));
            int y = -scrollTop;
            SuspendLayout();
            for (int i = 0; i < items.Count; i++)
            {
                if (y + heights[i] > 0 && y < view && (build || items[i] != null))
                {
                    var item = GetItemControl(i);
                    int width = (item.Anchor & AnchorStyles.Right) != 0 ? ClientSize.Width - ScrollBarWidth : item.Width;
                    item.SetBounds(0, y, width, heights[i]);
                    item.Visible = true;
                }
                else if (items[i] != null)
                {
                    items[i].Visible = false;
                }
                y += heights[i];
            }
            ResumeLayout(false);
            Invalidate();
        }

        private void ScrollTo(int top)
        {
            int max = Math.Max(0, ContentHeight - ClientSize.Height);
            top = Math.Max(0, Math.Min(top, max));
            bool reachedEnd = max > 0 && top == max && scrollTop < max;
            scrollTop = top;
            LayoutItems();
            if (reachedEnd)
            {
                FooterRefresh?.Invoke();
            }
        }

        /// <summary>
        /// The bar's thumb; empty while every row fits.
        /// </summary>
        private Rectangle Thumb
        {
            get
            {
                int content = ContentHeight, view = ClientSize.Height;
                if (content <= view)
                {
                    return Rectangle.Empty;
                }
                int height = Math.Max(20, (int)((long)view * view / content));
                int y = (int)((long)(view - height) * scrollTop / (content - view));
                return new Rectangle(ClientSize.Width - ScrollBarWidth, y, ScrollBarWidth, height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var thumb = Thumb;
            if (!thumb.IsEmpty)
            {
                using (var brush = new SolidBrush(ThumbColor))
                {
                    e.Graphics.FillRectangle(brush, thumb.X + 2, thumb.Y, thumb.Width - 4, thumb.Height);
                }
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e is HandledMouseEventArgs handled)
            {
                handled.Handled = true;
            }
            ScrollTo(scrollTop - e.Delta * WheelStep / SystemInformation.MouseWheelScrollDelta);
        }

        /// <summary>
        /// On the bar: the thumb is dragged; a click above or below it turns a page.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var thumb = Thumb;
            if (thumb.IsEmpty || e.X < thumb.X)
            {
                return;
            }
            if (thumb.Contains(e.Location))
            {
                dragY = e.Y;
                dragTop = scrollTop;
            }
            else
            {
                ScrollTo(scrollTop + (e.Y < thumb.Y ? -1 : 1) * ClientSize.Height);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int track = ClientSize.Height - Thumb.Height;
            if (dragY >= 0 && track > 0)
            {
                ScrollTo(dragTop + (int)((long)(e.Y - dragY) * (ContentHeight - ClientSize.Height) / track));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragY = -1;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutItems();
        }
    }
}
