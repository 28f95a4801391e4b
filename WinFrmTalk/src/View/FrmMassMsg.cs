/*
 * Sends the typed text to every contact in the given dictionary, one text message each, then
 * closes and shows a success tip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// A text sent to each of the contacts picked (FrmSortSelect), one message each.
    /// </summary>
    public partial class FrmMassMsg : FrmBase
    {
        private readonly Dictionary<string, Friend> friends;

        public FrmMassMsg(Dictionary<string, Friend> friends)
        {
            InitializeComponent();
            this.friends = friends;
            // Each name is the remark name when it is set, else the nickname, and the names are
            // joined by "、".
            lblTo.Text = "发送给 " + friends.Count + " 位联系人：" + string.Join("、", friends.Values.Select(f => UIUtils.IsNull(f.RemarkName) ? f.NickName : f.RemarkName));
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text shows a tip, keeps the window open and sends nothing.
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                ShowTip("请输入消息内容");
                return;
            }
            foreach (var friend in friends.Values)
            {
                // A new MessageObject is built for each contact.
                WelleTecManager.SendMessage(friend, new MessageObject { type = kWCMessageType.Text, content = txtContent.Text });
            }
            Close();
            HttpUtils.Instance.ShowTip("群发成功");
        }
    }
}
