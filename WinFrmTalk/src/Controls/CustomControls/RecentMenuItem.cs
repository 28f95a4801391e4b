/*
 * A list row control that shows a name, an icon, a time, a text line and a red count badge. Its
 * properties read and write the child controls directly, so a row holds no copy of its data. The
 * constructor turns on double-buffered painting and then makes every child pass its click, enter
 * and leave on to the row. The row's own enter and leave handlers then switch the background
 * between Gainsboro and Transparent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WinFrmTalk.Controls.CustomControls
{
    public partial class RecentMenuItem : UserControl
    {
        /// <summary>
        /// Reads and writes lblName.Text directly, so the name appears as soon as it is set; the
        /// three text and image properties below work the same way.
        /// </summary>
        public string LblName
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }

        public Image PicIcon
        {
            get
            {
                return picIcon.Image;
            }
            set
            {
                picIcon.Image = value;
            }
        }

        public string LblTime
        {
            get
            {
                return lblTime.Text;
            }
            set
            {
                lblTime.Text = value;
            }
        }

        public string LblContent
        {
            get
            {
                return lblContent.Text;
            }
            set
            {
                lblContent.Text = value;
            }
        }

        /// <summary>
        /// The unread count, in a red badge; 0 hides it.
        /// </summary>
        public int MsgNum
        {
            get
            {
                // The designer starts the badge at "0", so reading before any set gives 0; setting
                // 3 stores "3" and reads back as 3.
                return int.Parse(lblNum.Text);
            }
            set
            {
                lblNum.Text = value.ToString();
                // Any count of 0 or below hides the badge, e.g. -1 is stored as "-1" but not
                // shown.
                lblNum.Visible = value > 0;
            }
        }

        public RecentMenuItem()
        {
            // Double buffering keeps the row from flickering when the hover colour changes.
            SetStyle(ControlStyles.UserPaint, true);
            //双缓冲
            SetStyle(ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer
                | ControlStyles.AllPaintingInWmPaint,
                true);
            // The child labels and icon exist only after this call, so every subscription below
            // must come after it.
            InitializeComponent();
            // Children re-raise clicks as the row's own, so a click anywhere on the row counts.
            lblLine.MouseClick += (sender, e) => OnMouseClick(e);
            lblName.MouseClick += (sender, e) => OnMouseClick(e);
            picIcon.MouseClick += (sender, e) => OnMouseClick(e);
            lblTime.MouseClick += (sender, e) => OnMouseClick(e);
            lblContent.MouseClick += (sender, e) => OnMouseClick(e);
            lblNum.MouseClick += (sender, e) => OnMouseClick(e);

            // Entering a child raises the row's MouseLeave; re-raising the child's enter keeps the
            // highlight over every child.
            lblLine.MouseEnter += (sender, e) => OnMouseEnter(e);
            lblName.MouseEnter += (sender, e) => OnMouseEnter(e);
            picIcon.MouseEnter += (sender, e) => OnMouseEnter(e);
            lblTime.MouseEnter += (sender, e) => OnMouseEnter(e);
            lblContent.MouseEnter += (sender, e) => OnMouseEnter(e);
            lblNum.MouseEnter += (sender, e) => OnMouseEnter(e);

            // Leaving a child reaches RecentMenuItem_MouseLeave through the row's MouseLeave and
            // clears the highlight.
            lblLine.MouseLeave += (sender, e) => OnMouseLeave(e);
            lblName.MouseLeave += (sender, e) => OnMouseLeave(e);
            picIcon.MouseLeave += (sender, e) => OnMouseLeave(e);
            lblTime.MouseLeave += (sender, e) => OnMouseLeave(e);
            lblContent.MouseLeave += (sender, e) => OnMouseLeave(e);
            lblNum.MouseLeave += (sender, e) => OnMouseLeave(e);
        }

        private void RecentMenuItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = Color.Transparent;
        }

        private void RecentMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Pairs with the Transparent in the leave handler, which matches the row's designer
            // BackColor.
            BackColor = Color.Gainsboro;
        }
    }
}
