using System;
using System.Collections.Generic;
using WinFrmTalk.Model;
using WinFrmTalk.View.Common;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The colleague search: the colleagues whose name contains the text typed, from the server, one
    /// UserSearmycollage row each; a row's send button opens the messages with that colleague.
    /// </summary>
    public partial class FrmMycoolleageSearch : FrmBase
    {
        private readonly MyCollageAdapter adapter;

        public FrmMycoolleageSearch()
        {
            InitializeComponent();
            adapter = new MyCollageAdapter { frmMycoolleageSearch = this, PanelWidth = xListView.Width - xListView.ScrollBarWidth };
            Search();
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Lists the colleagues whose name contains the search box's text (all while it is empty).
        /// </summary>
        private void Search()
        {
            string keyword = txtSearch.Text.Trim();
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "company/employee/search")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("keyword", keyword)
                .Build()
                .ExecuteJson<List<employeesItem>>((success, list) =>
                {
                    // The answer to an older text is dropped.
                    if (success && !IsDisposed && keyword == txtSearch.Text.Trim())
                    {
                        adapter.BindFriendData(list ?? new List<employeesItem>());
                        xListView.SetAdapter(adapter, true);
                    }
                });
        }

        /// <summary>
        /// Opens the messages with colleague, who first joins the local contacts when not among them.
        /// </summary>
        public void OnItemClickJoin(employeesItem colleague)
        {
            Friend friend;
            using (var db = DBSetting.SQLiteDBContext)
            {
                friend = db.Queryable<Friend>().Where(f => f.UserId == colleague.userId).First();
                if (friend == null)
                {
                    friend = new Friend { UserId = colleague.userId, NickName = colleague.nickname };
                    db.Insertable(friend).ExecuteCommand();
                    Applicate.GetWindow<FrmMain>()?.LoadContacts();
                }
            }
            FrmHistoryChat.Open(friend);
        }
    }
}
