using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;
using WinFrmTalk.reception;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The IM main window: the signed-in account, its contacts (friends, then groups) from the local
    /// Friend table, and a strip of entries to the other windows.
    /// </summary>
    public partial class FrmMain : FrmBase
    {
        private readonly LodingUtils loding;
        private LeftLayout_List moreMenu;

        public FrmMain()
        {
            InitializeComponent();
            lblNickname.Text = Applicate.MyAccount.nickname;
            lblServiceName.Text = Applicate.MyService.serviceName;
            loding = new LodingUtils { parent = pnlContacts, Title = "加载中" };
            loding.start();
            var reception = new RecentMenuItem { LblName = "客服接待" };
            reception.MouseClick += (sender, e) => Applicate.ShowWindow<FrmReception>();
            pnlEntries.Controls.Add(reception);
            var colleagues = new RecentMenuItem { LblName = "我的同事" };
            colleagues.MouseClick += (sender, e) => Applicate.ShowWindow<FrmMycoolleageSearch>();
            pnlEntries.Controls.Add(colleagues);
            var more = new RecentMenuItem { LblName = "更多" };
            more.MouseClick += (sender, e) => ShowMore(more);
            pnlEntries.Controls.Add(more);
            Messenger.Default.Register<Friend>(this, "update_friend_remarks", ShowRemark);
            Messenger.Default.Register<string>(this, "update_service_nickname", name => lblServiceName.Text = name);
            // Another member's join opens the group's talk.
            Messenger.Default.Register<MessageObject>(this, "update_meeting_message", MeetFormManager.Instance.TalkJoined);
        }

        /// <summary>
        /// Shows the more menu (meetings, settings) above its entry; it hides itself once it loses focus.
        /// </summary>
        private void ShowMore(Control entry)
        {
            if (moreMenu == null)
            {
                moreMenu = new LeftLayout_List();
                Controls.Add(moreMenu);
            }
            moreMenu.Location = new Point(pnlEntries.Left + entry.Left + 8, pnlEntries.Top + entry.Top - moreMenu.Height);
            moreMenu.Visible = true;
            moreMenu.BringToFront();
            moreMenu.Focus();
        }

        /// <summary>
        /// Shows the new remark of the contact it names.
        /// </summary>
        private void ShowRemark(Friend changed)
        {
            foreach (Control row in pnlContacts.Controls)
            {
                var friend = row.Tag as Friend;
                if (friend != null && friend.UserId == changed.UserId)
                {
                    friend.RemarkName = changed.RemarkName;
                    ((RecentMenuItem)row).LblName = UIUtils.IsNull(friend.RemarkName) ? friend.NickName : friend.RemarkName;
                }
            }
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
                var row = new RecentMenuItem
                {
                    LblName = UIUtils.IsNull(friend.RemarkName) ? friend.NickName : friend.RemarkName,
                    Tag = friend,
                };
                // A click shows the messages with the contact.
                row.MouseClick += (sender, e) => FrmHistoryChat.Open(friend);
                pnlContacts.Controls.Add(row);
            }
        }
    }
}
