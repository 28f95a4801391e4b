using System;
using System.Linq;
using System.Windows.Forms;

namespace WinFrmTalk.View
{
    /// <summary>
    /// Asks for a number (a meeting's room): ShowDialog gives OK once at least MinNumLength digits
    /// are entered, or Cancel.
    /// </summary>
    public partial class FrmInputNumber : FrmBase
    {
        public FrmInputNumber()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fewest digits OK takes.
        /// </summary>
        public int MinNumLength { get; set; }

        /// <summary>
        /// What to enter, shown above the box.
        /// </summary>
        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// The number entered.
        /// </summary>
        public string Content
        {
            get { return txtNumber.Text.Trim(); }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (Content.Length < MinNumLength || !Content.All(c => c >= '0' && c <= '9'))
            {
                ShowTip("请输入至少" + MinNumLength + "位数字");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
