using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.reception.dao;

namespace WinFrmTalk.View
{
    /// <summary>
    /// Picks contacts sort by sort (friends, groups, colleagues, visitors): a sort's box checks all of
    /// it; OK hands the picked ones, by UserId, to the listener.
    /// </summary>
    public partial class FrmSortSelect : FrmBase
    {
        private Action<Dictionary<string, Friend>> confirm;
        private List<Visitors> visitors;
        private bool multiple;

        public FrmSortSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists only the visitors who have talked (sent a message); set before the window shows.
        /// </summary>
        public bool FilterTalk { get; set; }

        /// <summary>
        /// Lists the chosen sorts: the stored friends and groups, the other agents of the company (as
        /// the server has them), the stored visitors of the company; multiple lets more than one be picked.
        /// </summary>
        public void LoadFriendsData(bool friends, bool groups, bool colleagues, bool visitors, bool multiple)
        {
            this.multiple = multiple;
            var me = new Friend { UserId = Applicate.MyAccount.userId };
            if (friends)
            {
                AddSort("好友", me.GetFriendsList());
            }
            if (groups)
            {
                AddSort("群组", me.GetGroupsList());
            }
            if (visitors)
            {
                this.visitors = VServiceDao.Instance.GetCustomers(Applicate.MyService.companyMpId) ?? new List<Visitors>();
            }
            if (colleagues)
            {
                FrmFriendSelect.LoadServerList(this, list =>
                {
                    if (list != null)
                    {
                        AddSort("同事", list);
                    }
                });
            }
        }

        /// <summary>
        /// listener gets the picked contacts by UserId when OK is pressed.
        /// </summary>
        public void AddConfrmListener(Action<Dictionary<string, Friend>> listener)
        {
            confirm = listener;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (visitors != null)
            {
                AddSort("访客", visitors.Where(v => !FilterTalk || v.IsSendMsg == 1).Select(v => v.ToFriend()).ToList());
            }
        }

        private void AddSort(string title, List<Friend> contacts)
        {
            var sort = tvContacts.Nodes.Add(title + " (" + contacts.Count + ")");
            foreach (var friend in contacts)
            {
                sort.Nodes.Add(new TreeNode(UIUtils.IsNull(friend.RemarkName) ? friend.NickName : friend.RemarkName) { Tag = friend });
            }
            sort.Expand();
        }

        private void TvContacts_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only the user's own checks lead on: the ones set here come back with Unknown.
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            var contacts = tvContacts.Nodes.Cast<TreeNode>().SelectMany(sort => sort.Nodes.Cast<TreeNode>());
            if (e.Node.Tag == null)
            {
                e.Node.Checked &= multiple;
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
            else if (!multiple && e.Node.Checked)
            {
                foreach (var node in contacts.Where(node => node != e.Node))
                {
                    node.Checked = false;
                }
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            var picked = new Dictionary<string, Friend>();
            foreach (TreeNode sort in tvContacts.Nodes)
            {
                foreach (TreeNode node in sort.Nodes)
                {
                    if (node.Checked)
                    {
                        picked[((Friend)node.Tag).UserId] = (Friend)node.Tag;
                    }
                }
            }
            if (picked.Count == 0)
            {
                ShowTip("请选择联系人");
                return;
            }
            confirm?.Invoke(picked);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
