using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The IM main window: the signed-in account, its contacts (friends, then groups) from the local
    /// Friend table, and a strip of entries to the other windows.
    /// </summary>
    public partial class FrmMain : FrmBase
    {
        private readonly LodingUtils loding;

        public FrmMain()
        {
            InitializeComponent();
            lblNickname.Text = Applicate.MyAccount.nickname;
            lblServiceName.Text = Applicate.MyService.serviceName;
            loding = new LodingUtils { parent = pnlContacts, Title = "加载中" };
            loding.start();
        }

        /// <summary>
        /// Shows the stored friends and groups of the account.
        /// </summary>
        public void LoadContacts()
        {
            loding.stop();
            var me = new Friend { UserId = Applicate.MyAccount.userId };
            pnlContacts.SuspendLayout();
            while (pnlContacts.Controls.Count > 0)
            {
                pnlContacts.Controls[0].Dispose();
            }
            AddContacts("好友", me.GetFriendsList());
            AddContacts("群组", me.GetGroupsList());
            pnlContacts.ResumeLayout();
        }

        private void AddContacts(string title, List<Friend> contacts)
        {
            pnlContacts.Controls.Add(new Label
            {
                Text = title + " (" + contacts.Count + ")",
                Font = lblServiceName.Font,
                ForeColor = Color.Gray,
                Size = new Size(200, 24),
                TextAlign = ContentAlignment.BottomLeft,
            });
            foreach (var friend in contacts)
            {
                pnlContacts.Controls.Add(new RecentMenuItem
                {
                    LblName = UIUtils.IsNull(friend.RemarkName) ? friend.NickName : friend.RemarkName,
                    Tag = friend,
                });
            }
        }

        /// <summary>
        /// Shows text in a box that stays until it is closed.
        /// </summary>
        public void ShowTipBox(string text)
        {
            MessageBox.Show(this, text, Text);
        }
    }
}
