using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;
using WinFrmTalk.reception.dao;
using WinFrmTalk.reception.domain;
using WinFrmTalk.View;

namespace WinFrmTalk.reception
{
    /// <summary>
    /// The customer-service window: the agent's avatar, service name, unread leave words and state in the
    /// header, and the visitors of the service's company; a clicked visitor's details float at the
    /// window's right edge (FrmCustomerSet). Right of the visitors, the leave-word board with the opened word,
    /// or the chat with the clicked visitor (WaitVisitorMsg).
    /// </summary>
    public partial class FrmReception : FrmBase
    {
        /// <summary>
        /// Names and dot colours of the service states, as FrmSwithState shows them: 0 away, 1 busy, 2 free.
        /// </summary>
        private static readonly string[] StateNames = { "离开", "忙碌", "空闲" };
        private static readonly Color[] StateColors = { Color.FromArgb(180, 180, 180), Color.FromArgb(238, 143, 72), Color.FromArgb(8, 213, 104) };

        public FrmReception()
        {
            InitializeComponent();
            lblServiceName.Text = Applicate.MyService.serviceName;
            ShowState();
            Messenger.Default.Register<string>(this, "update_service_nickname", name => lblServiceName.Text = name);
            ImageLoader.Instance.DisplayAvatar(Applicate.MyAccount.userId, picHead);
            Messenger.Default.Register<string>(this, "update_head", userId => ImageLoader.Instance.DisplayAvatar(userId, picHead));
            Messenger.Default.Register<Visitors>(this, "update_service_remarkname", ShowRemark);
            Messenger.Default.Register<int>(this, "notify_leave_count", ShowLeaveCount);
            Messenger.Default.Register<ServiceListChatItem>(this, "visitors_transfer", Transferred);
            Messenger.Default.Register<MessageObject>(this, "update_normal_message", Received);
            kefuLeaveWord.LeaveWordDetail = leaveWordDetail;
            LoadVisitors();
        }

        /// <summary>
        /// Shows the stored visitors of the service's company, pinned ones first, then by the time of their
        /// last message (comparable), each with its unread count and that message.
        /// </summary>
        public void LoadVisitors()
        {
            var visitors = VServiceDao.Instance.GetCustomers(Applicate.MyService.companyMpId) ?? new List<Visitors>();
            // A visitor without a service row gets one from its own time; a known one keeps its count, message and time.
            VServiceDao.Instance.UpdateCustomer(visitors.Select(v => new VService { UserId = v.UserId, LastTime = v.LastTime }).ToList());
            var services = visitors.ToDictionary(v => v.UserId, v => VServiceDao.Instance.GetService(v.UserId));
            visitors.ForEach(v => v.LastTime = services[v.UserId].LastTime);
            var order = new comparable();
            visitors.Sort((x, y) => order.Compare(x, y) != 0 ? order.Compare(x, y) : order.CompareLastTime(x, y));
            pnlVisitors.SuspendLayout();
            while (pnlVisitors.Controls.Count > 0)
            {
                pnlVisitors.Controls[0].Dispose();
            }
            foreach (var visitor in visitors)
            {
                var service = services[visitor.UserId];
                var row = new RecentMenuItem
                {
                    LblName = UIUtils.IsNull(visitor.RemarkName) ? visitor.NickName : visitor.RemarkName, Tag = visitor, Height = 52,
                    MsgNum = service.MsgNum, LblContent = service.Content, LblTime = TimeUtils.ChatLastTime(service.LastTime),
                };
                row.MouseClick += (sender, e) =>
                {
                    ShowCustomerSet(visitor);
                    waitVisitorMsg.BringToFront();
                    waitVisitorMsg.ShowVisitor(visitor);
                    Read(visitor.UserId);
                    row.MsgNum = 0;
                };
                pnlVisitors.Controls.Add(row);
            }
            pnlVisitors.ResumeLayout();
        }

        /// <summary>
        /// A visitor's message: its row shows it in its new place, read when the visitor's chat is in front.
        /// </summary>
        private void Received(MessageObject message)
        {
            if (!UIUtils.IsNull(message.srvId))
            {
                if (waitVisitorMsg.Visitor?.UserId == message.ToId && Controls.GetChildIndex(waitVisitorMsg) < Controls.GetChildIndex(pnlLeaveWords))
                {
                    Read(message.ToId);
                }
                LoadVisitors();
            }
        }

        /// <summary>
        /// Clears the visitor's unread count; its last message and time stay.
        /// </summary>
        private static void Read(string userId)
        {
            var service = VServiceDao.Instance.GetService(userId);
            service.MsgNum = 0;
            VServiceDao.Instance.InserOrUpdte_Range(new List<VService> { service });
        }

        private void ShowRemark(Visitors changed)
        {
            foreach (RecentMenuItem row in pnlVisitors.Controls)
            {
                var visitor = (Visitors)row.Tag;
                if (visitor.UserId == changed.UserId)
                {
                    visitor.RemarkName = changed.RemarkName;
                    row.LblName = UIUtils.IsNull(visitor.RemarkName) ? visitor.NickName : visitor.RemarkName;
                }
            }
        }

        /// <summary>
        /// Opens the visitor's panel along the right edge, below the header, in place of the one open;
        /// the chat keeps left of it.
        /// </summary>
        private void ShowCustomerSet(Visitors visitor)
        {
            Applicate.GetWindow<FrmCustomerSet>()?.Close();
            var frm = new FrmCustomerSet { friend = visitor.ToFriend() };
            // Placed once loaded, when its width is scaled to the screen's font.
            frm.Load += (sender, e) =>
            {
                frm.Bounds = RectangleToScreen(new Rectangle(ClientSize.Width - frm.Width - 1, pnlHead.Bottom, frm.Width, ClientSize.Height - pnlHead.Bottom - 1));
                waitVisitorMsg.Padding = new Padding(0, 0, frm.Width, 0);
            };
            frm.FormClosed += (sender, e) => waitVisitorMsg.Padding = Padding.Empty;
            frm.Show(this);
        }

        /// <summary>
        /// A visitor came to this agent or went to another: the list follows, and a chat shown with a
        /// visitor gone makes way for the leave-word board.
        /// </summary>
        private void Transferred(ServiceListChatItem moved)
        {
            LoadVisitors();
            if (moved.service_userId != Applicate.MyAccount.userId && waitVisitorMsg.Visitor?.UserId == moved.visitor_userId)
            {
                Applicate.GetWindow<FrmCustomerSet>()?.Close();
                pnlLeaveWords.BringToFront();
            }
        }

        /// <summary>
        /// The badge shows the unread leave words; none hides it.
        /// </summary>
        private void ShowLeaveCount(int count)
        {
            lblLeaveCount.Text = count.ToString();
            lblLeaveCount.Visible = count > 0;
        }

        private void LeaveWords_Click(object sender, System.EventArgs e)
        {
            pnlLeaveWords.BringToFront();
        }

        private void ShowState()
        {
            int state = Applicate.MyService.state;
            lblState.Text = StateNames[state];
            cvState.ForeColor = StateColors[state];
            cvState.isTime = state == 0;
        }

        private void LblState_Click(object sender, System.EventArgs e)
        {
            var frm = FrmSwithState.GetInstance();
            frm.ChangeColor(Applicate.MyService.state);
            frm.OnChange = UpdateState;
            frm.Location = lblState.PointToScreen(new Point(0, lblState.Height));
            frm.Owner = this;
            frm.Show();
        }

        /// <summary>
        /// Opens the service settings below the settings button.
        /// </summary>
        private void LblSet_Click(object sender, System.EventArgs e)
        {
            var frm = Applicate.GetWindow<FrmServerSet>() ?? new FrmServerSet { Owner = this };
            frm.Location = lblSet.PointToScreen(new Point(lblSet.Width - frm.Width, lblSet.Height));
            frm.Show();
            frm.Activate();
        }

        /// <summary>
        /// Sends the chosen state with the service name; on success the service and the button follow.
        /// </summary>
        private void UpdateState(int state)
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/updateService")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("state", state.ToString())
                .AddParams("serviceName", Applicate.MyService.serviceName)
                .Build(false)
                .Execute((success, result) =>
                {
                    if (success)
                    {
                        Applicate.MyService.state = state;
                        ShowState();
                    }
                });
        }
    }
}
