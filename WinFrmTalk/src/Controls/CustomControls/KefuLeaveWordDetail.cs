using System;
using System.Windows.Forms;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// The leave word opened on the board: who left it, how to reach them, where from, when, its text and
    /// state, with a button to mark it processed or unprocessed.
    /// </summary>
    public partial class KefuLeaveWordDetail : UserControl
    {
        public KefuLeaveWordDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The word shown; null when none is.
        /// </summary>
        public KefuLeaveWord leaveWordData { get; set; }

        public void SetData(KefuLeaveWord word)
        {
            leaveWordData = word;
            lblName.Text = "姓名：" + word.Name;
            lblPhone.Text = "电话：" + word.Phone;
            lblEmail.Text = "邮箱：" + word.Email;
            lblPlace.Text = "地址：" + word.ComePlace;
            lblWeb.Text = "来源：" + word.ComeWeb;
            lblTime.Text = "时间：" + DateTimeOffset.FromUnixTimeMilliseconds(word.Datetime).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            lblWordState.Text = "状态：" + (word.Status == 2 ? "已处理" : "未处理");
            txtContent.Text = word.Content;
            btnState.Text = word.Status == 2 ? "标记为未处理" : "标记为已处理";
        }

        /// <summary>
        /// Marks the shown word processed when status (its state before) is 0, else unprocessed again
        /// (sent as -1); once the server has it, the board hears of it through "update_leaveword_state".
        /// </summary>
        public void ListMenuClick(object sender, EventArgs e, int status)
        {
            var word = leaveWordData;
            int state = status == 0 ? 2 : -1;
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/updateLeaveWord")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("leaveWordId", word.LeaveWordId)
                .AddParams("companyMpId", Applicate.MyService.companyMpId)
                .AddParams("state", state.ToString())
                .Build(false).Execute((success, result) =>
                {
                    if (success)
                    {
                        word.Status = state == 2 ? 2 : 0;
                        if (word == leaveWordData)
                        {
                            SetData(word);
                        }
                        Messenger.Default.Send(word, "update_leaveword_state");
                    }
                });
        }

        private void BtnState_Click(object sender, EventArgs e)
        {
            ListMenuClick(sender, e, leaveWordData.Status);
        }
    }
}
