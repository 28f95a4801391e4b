using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Controls;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.reception.domain;

namespace WinFrmTalk.View.list
{
    /// <summary>
    /// The chat with the visitor picked in the reception window: its messages and the agent's, oldest
    /// first (WaitMsgAdapter rows; new ones as they are sent or as "update_normal_message" announces
    /// them), and below them the reply box: the tool row (pnlTools: the quick replies open FrmFastWords;
    /// "more" opens FrmServiceChatTool's rating request and transfer), the input (txtReply), where the
    /// quick replies containing the text typed are offered (inputPrompt), and send. A quick reply
    /// picked takes the input's place.
    /// </summary>
    public partial class WaitVisitorMsg : UserControl
    {
        private readonly WaitMsgAdapter adapter = new WaitMsgAdapter();
        private List<MessageObject> messages = new List<MessageObject>();
        /// <summary>
        /// True while a picked quick reply is put into the input.
        /// </summary>
        private bool filling;

        public WaitVisitorMsg()
        {
            InitializeComponent();
            adapter.waitVisitorMsg = this;
            Messenger.Default.Register<MessageObject>(this, "update_normal_message", message =>
            {
                if (Visitor != null && message.ToId == Visitor.UserId)
                {
                    AddMessage(message);
                }
            });
        }

        /// <summary>
        /// The visitor whose chat is shown; null until one is picked.
        /// </summary>
        public Visitors Visitor { get; private set; }

        /// <summary>
        /// Shows the stored messages with visitor, scrolled to the newest.
        /// </summary>
        public void ShowVisitor(Visitors visitor)
        {
            Visitor = visitor;
            messages = new List<MessageObject>();
            adapter.BindFriendData(messages);
            xListView.SetAdapter(adapter, true);
            new MessageObject { FromId = Applicate.MyAccount.userId, ToId = visitor.UserId }.LoadRecordMsg().ForEach(AddMessage);
        }

        private void AddMessage(MessageObject message)
        {
            // The adapter has no row for a rating request: it is sent, not listed.
            if (message.type == kWCMessageType.TYPE_SERVICE_ASSESS) return;
            messages.Add(message);
            xListView.InsertItem(messages.Count - 1, true);
        }

        /// <summary>
        /// The right-click menu of a row's content: the row's own (copy, forward).
        /// </summary>
        public void BindMenuItemList(Control item, MessageObject message)
        {
            (item.Parent as UserChatItem)?.BindMenuItemList(item, message);
        }

        /// <summary>
        /// A left click on a picture (its Tag the message) opens it, downloading it first.
        /// </summary>
        public void MouseClie(object sender, MouseEventArgs e)
        {
            var message = (sender as Control)?.Tag as MessageObject;
            if (e.Button == MouseButtons.Left && message != null)
            {
                FrmHistoryChat.DownFile(Applicate.LocalConfigData.ImageFolderPath + FileUtils.GetFileName(message.content), message.content, true);
            }
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            string text = txtReply.Text.Trim();
            if (Visitor != null && text.Length > 0)
            {
                Send(new MessageObject { type = kWCMessageType.Text, content = text });
                txtReply.Clear();
            }
        }

        /// <summary>
        /// Sends message to the visitor, in its company's service conversation, and shows it.
        /// </summary>
        private void Send(MessageObject message)
        {
            message.srvId = Applicate.MyService.companyMpId;
            AddMessage(WelleTecManager.SendMessage(Visitor.ToFriend(), message));
        }

        private void BtnFastWords_Click(object sender, EventArgs e)
        {
            var words = Applicate.GetWindow<FrmFastWords>() ?? new FrmFastWords();
            words.SelectText = FillReply;
            words.Location = btnFastWords.PointToScreen(new Point(0, -words.Height));
            words.Show(FindForm());
            words.Activate();
        }

        private void FillReply(string text)
        {
            filling = true;
            txtReply.Text = text;
            filling = false;
            inputPrompt.Visible = false;
            txtReply.Focus();
            txtReply.SelectionStart = text.Length;
        }

        /// <summary>
        /// Offers the quick replies that contain the text typed.
        /// </summary>
        private void TxtReply_TextChanged(object sender, EventArgs e)
        {
            string text = txtReply.Text.Trim();
            if (filling || text.Length == 0)
            {
                inputPrompt.Visible = false;
                return;
            }
            FrmFastWords.Api("search").AddParams("keyword", text)
                .Build()
                .ExecuteJson<List<FastWords>>((success, list) =>
                {
                    // The answer to an older text is dropped.
                    if (success && !IsDisposed && text == txtReply.Text.Trim())
                    {
                        inputPrompt.ShowData(list.Select(word => word.content).ToList());
                        inputPrompt.Location = new Point(pnlReply.Left + txtReply.Left, pnlReply.Top - inputPrompt.Height);
                    }
                });
        }

        private void BtnMore_Click(object sender, EventArgs e)
        {
            var tool = FrmServiceChatTool.GetInstance();
            tool.OnItemClick = item =>
            {
                tool.Close();
                if (item == "item_assess")
                {
                    Send(new MessageObject { type = kWCMessageType.TYPE_SERVICE_ASSESS, content = "请您对本次服务做出评价" });
                    (FindForm() as FrmBase)?.ShowTip("已发送评价请求");
                }
                else if (item == "item_transfer")
                {
                    PickAgent(Visitor);
                }
            };
            tool.Location = btnMore.PointToScreen(new Point(0, -tool.Height));
            tool.Show(FindForm());
        }

        /// <summary>
        /// The agent picks another agent of the company, to whom the server hands the visitor; the
        /// visitor leaves this agent's list when the socket tells of it.
        /// </summary>
        private void PickAgent(Visitors visitor)
        {
            var select = new FrmFriendSelect();
            select.AddConfrmListener(picked =>
            {
                select.Close();
                var agent = picked.Values.First();
                HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/transfer")
                    .AddParams("access_token", Applicate.Access_Token)
                    .AddParams("visitor_userId", visitor.UserId)
                    .AddParams("service_userId", agent.UserId)
                    .Build()
                    .Execute((success, data) =>
                    {
                        if (success)
                        {
                            (FindForm() as FrmBase)?.ShowTip("已转接给 " + (UIUtils.IsNull(agent.RemarkName) ? agent.NickName : agent.RemarkName));
                        }
                    });
            });
            select.LoadServerListData();
        }
    }
}
