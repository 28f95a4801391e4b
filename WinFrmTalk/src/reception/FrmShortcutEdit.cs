using System;
using System.Collections.Generic;
using WinFrmTalk.reception.domain;
using WinFrmTalk.reception.list;

namespace WinFrmTalk.reception
{
    /// <summary>
    /// The agent's own quick replies, from the server (FastWordAdapter rows): a reply typed below is
    /// added, a row's delete button deletes it, and a click on a row copies its text below.
    /// </summary>
    public partial class FrmShortcutEdit : FrmBase
    {
        private readonly FastWordAdapter adapter = new FastWordAdapter();

        public FrmShortcutEdit()
        {
            InitializeComponent();
            adapter.ShortcutPage = this;
            adapter.OnItemClick += word => txtContent.Text = word.content;
            Messenger.Default.Register<int>(this, "close_serverset", msg =>
            {
                if (msg == 0)
                {
                    Close();
                }
            });
            FrmFastWords.Api("search").AddParams("own", "1").Build().ExecuteJson<List<FastWords>>((success, list) =>
            {
                if (success && !IsDisposed)
                {
                    adapter.BindFriendData(list);
                    xListView.SetAdapter(adapter, true);
                }
            });
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            string content = txtContent.Text.Trim();
            if (content.Length == 0)
            {
                return;
            }
            FrmFastWords.Api("add").AddParams("content", content).Build().ExecuteJson<FastWords>((success, word) =>
            {
                if (success && !IsDisposed)
                {
                    txtContent.Clear();
                    adapter.InsertData(0, word);
                    xListView.InsertItem(0, true);
                }
            });
        }

        /// <summary>
        /// Deletes word on the server, then its row.
        /// </summary>
        public void Picdeleate_Click(FastWords word)
        {
            FrmFastWords.Api("delete").AddParams("id", word.id).Build().Execute((success, data) =>
            {
                int index = adapter.GetIndexByid(word.id);
                if (success && !IsDisposed && index >= 0)
                {
                    adapter.RemoveData(index);
                    xListView.RemoveItem(index);
                }
            });
        }
    }
}
