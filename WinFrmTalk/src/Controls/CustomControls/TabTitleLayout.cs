/*
 * Setting TitleText or SelectIndex repaints the row. OnPaint splits the width into equal slots,
 * and OnMouseClick maps the click's x back to a slot by the same division, then sets SelectIndex
 * before it raises OnItemClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// A row of equally wide tabs, one per TitleText; the selected one is blue and underlined. A click
    /// selects the tab under it and raises OnItemClick with its index.
    /// </summary>
    public class TabTitleLayout : UserControl
    {
        private static readonly Color SelectColor = Color.FromArgb(30, 144, 255);
        private static readonly Color TextColor = Color.FromArgb(102, 102, 102);

        public delegate void EventItemClickHandler(int index);

        public event EventItemClickHandler OnItemClick;

        private string[] titleText = new string[0];
        private int selectIndex;

        public TabTitleLayout()
        {
            DoubleBuffered = true;
            Cursor = Cursors.Hand;
            Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
        }

        public int SelectIndex
        {
            get { return selectIndex; }
            // An index that matches no tab leaves every tab grey and draws no underline.
            set { selectIndex = value; Invalidate(); }
        }

        public string[] TitleText
        {
            get { return titleText; }
            // A null array becomes an empty one, so OnPaint and OnMouseClick can read Length
            // without a check.
            set { titleText = value ?? new string[0]; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < titleText.Length; i++)
            {
                // Width is multiplied before it is divided, so the slot starts do not drift from
                // rounding: with Width 301 and 3 tabs, the slots start at 0, 100 and 200, and each
                // is 100 wide.
                var tab = new Rectangle(Width * i / titleText.Length, 0, Width / titleText.Length, Height);
                TextRenderer.DrawText(e.Graphics, titleText[i], Font, tab, i == selectIndex ? SelectColor : TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                if (i == selectIndex)
                {
                    using (var brush = new SolidBrush(SelectColor))
                    {
                        // The underline covers the middle half of the slot and is 3 pixels high at
                        // the bottom: a tab 100 wide gets it from x+25 to x+75.
                        e.Graphics.FillRectangle(brush, tab.X + tab.Width / 4, Height - 3, tab.Width / 2, 3);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (titleText.Length == 0)
            {
                return;
            }
            // Math.Max(1, Width) stops a zero width from dividing by zero, and the clamp maps a
            // click at the right edge to the last tab: with Width 300 and 3 tabs, e.X 150 gives
            // 150*3/300 = 1, and e.X 300 gives 3, which becomes 2.
            int index = Math.Max(0, Math.Min(e.X * titleText.Length / Math.Max(1, Width), titleText.Length - 1));
            // SelectIndex is set first, so OnItemClick handlers already see the new selection.
            SelectIndex = index;
            OnItemClick?.Invoke(index);
        }
    }
}
