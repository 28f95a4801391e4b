using System;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.View;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// A member's tile: avatar over name. A click on the avatar opens the messages with the member.
    /// </summary>
    public partial class USEpicAddName : UserControl
    {
        public Friend friend;
        public string Userid;

        public USEpicAddName()
        {
            InitializeComponent();
        }

        public string NickName
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        public void pics_Click(object sender, EventArgs e)
        {
            if (friend != null)
            {
                FrmHistoryChat.Open(friend);
            }
        }
    }
}
