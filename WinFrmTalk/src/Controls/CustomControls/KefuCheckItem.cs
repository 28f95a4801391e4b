using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// One row of the leave-word board: who left the word and when, its first line, its state, and a red
    /// dot while it is unread. A click anywhere on the row counts as the row's.
    /// </summary>
    public partial class KefuCheckItem : UserControl
    {
        private static readonly Color NormalColor = Color.FromArgb(230, 229, 229);
        private static readonly Color HoverColor = Color.FromArgb(215, 214, 214);
        private KefuLeaveWord leaveWord;
        private bool unread;

        public KefuCheckItem()
        {
            InitializeComponent();
            foreach (Control child in Controls)
            {
                child.MouseClick += (sender, e) => OnMouseClick(e);
                child.MouseDown += (sender, e) => OnMouseDown(e);
                child.MouseEnter += (sender, e) => OnMouseEnter(e);
                child.MouseLeave += (sender, e) => OnMouseLeave(e);
            }
        }

        public KefuLeaveWord LeaveWord
        {
            get { return leaveWord; }
            set
            {
                leaveWord = value;
                lblName.Text = value.Name;
                lblTime.Text = DateTimeOffset.FromUnixTimeMilliseconds(value.Datetime).LocalDateTime.ToString("yyyy-MM-dd HH:mm");
                lblContent.Text = value.Content;
                Status = value.Status;
            }
        }

        /// <summary>
        /// The selected row keeps the colour the board gives it; the others light up under the mouse.
        /// </summary>
        public bool Selected { get; set; }

        public bool Unread
        {
            get { return unread; }
            set { unread = value; cvUnread.Visible = value; }
        }

        /// <summary>
        /// The word's state: 0 unprocessed, 2 processed.
        /// </summary>
        public int Status
        {
            set
            {
                leaveWord.Status = value;
                lblStatus.Text = value == 2 ? "已处理" : "未处理";
                lblStatus.ForeColor = value == 2 ? Color.Gray : Color.FromArgb(238, 143, 72);
            }
        }

        private void KefuCheckItem_MouseEnter(object sender, EventArgs e)
        {
            if (!Selected)
            {
                BackColor = HoverColor;
            }
        }

        private void KefuCheckItem_MouseLeave(object sender, EventArgs e)
        {
            if (!Selected)
            {
                BackColor = NormalColor;
            }
        }
    }
}
