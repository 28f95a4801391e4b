using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// Picks contacts (to forward a message to): the account's friends (and groups), or the other
    /// agents of its company; OK hands the picked ones, by UserId, to the listener.
    /// </summary>
    public partial class FrmFriendSelect : FrmBase
    {
        private List<Friend> contacts = new List<Friend>();
        private Action<Dictionary<string, Friend>> confirm;

        public FrmFriendSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the stored friends, and the groups too when type is 1, and shows the window.
        /// </summary>
        public void LoadFriendsData(int type)
        {
            var me = new Friend { UserId = Applicate.MyAccount.userId };
            var list = me.GetFriendsList();
            if (type == 1)
            {
                list.AddRange(me.GetGroupsList());
            }
            ShowContacts(list);
        }

        /// <summary>
        /// Lists the other agents of the account's company, as the server has them, and shows the window.
        /// </summary>
        public void LoadServerListData()
        {
            LoadServerList(this, list => ShowContacts(list ?? new List<Friend>()));
        }

        /// <summary>
        /// Hands show the other agents of the account's company as the server has them (null when it
        /// sends none), unless form is closed by then.
        /// </summary>
        internal static void LoadServerList(Form form, Action<List<Friend>> show)
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/serviceList")
                .AddParams("access_token", Applicate.Access_Token)
                .Build()
                .ExecuteJson<List<Friend>>((success, list) =>
                {
                    if (success && !form.IsDisposed)
                    {
                        show(list);
                    }
                });
        }

        /// <summary>
        /// listener gets the picked contacts by UserId when OK is pressed.
        /// </summary>
        public void AddConfrmListener(Action<Dictionary<string, Friend>> listener)
        {
            confirm = listener;
        }

        private void ShowContacts(List<Friend> list)
        {
            contacts = list;
            clbFriends.Items.Clear();
            foreach (var friend in list)
            {
                clbFriends.Items.Add(UIUtils.IsNull(friend.RemarkName) ? friend.NickName : friend.RemarkName);
            }
            Show();
            Activate();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            var picked = clbFriends.CheckedIndices.Cast<int>().Select(i => contacts[i]).ToDictionary(f => f.UserId);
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
