/*
 * Shows details of one chat visitor and lets the agent edit some of them. RequestVisitorsData
 * fetches the visitor from customerService/getVisitorInfo, and HandleHttpData fills mVisitors and
 * the path list before RefreshData writes the labels. Clicking an editable label reads its Tag (1
 * note, 2 company, 3 phone, 4 email, 5 visitor type) and shows the text box lying over it.
 * Pressing Enter in that box sends customerService/updateVisitor through modify, or
 * customerService/updateVisitorType for the visitor type. Those requests take the visitor id from
 * mVisitors, so RequestVisitorsData has to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.Properties;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using WinFrmTalk.Model.dao;
using WinFrmTalk.View;

namespace WinFrmTalk.Controls.LayouotControl
{
    /// <summary>
    /// 客服访客右侧详情
    /// </summary>
    public partial class UserCustomerSet : UserControl
    {
        /// <summary>
        /// Replaced by a new object on each RequestVisitorsData call. Both update requests read its
        /// UserId, so edits always target the visitor most recently requested.
        /// </summary>
        private Visitors mVisitors;
        /// <summary>
        /// Set by the caller. The Enter handler copies its NickName into mVisitors when the note is
        /// saved, so it must be assigned before a note is edited.
        /// </summary>
        public Friend mFriend;
        /// <summary>
        /// Cleared and refilled on every reply. The same list object is passed to the path window
        /// through SetData.
        /// </summary>
        private List<VisitLocus> VisitLocusLst = new List<VisitLocus>();
        /// <summary>
        /// Holds the last path window found or created by VdLocus_Click.
        /// </summary>
        private FrmVistorsLocus frmVistorsLocus;
        public UserCustomerSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 请求服务
        /// </summary>
        public void RequestVisitorsData(Friend visitors)
        {
            // Until the reply arrives, only UserId is set on the new object.
            mVisitors = new Visitors();
            mVisitors.UserId = visitors.UserId;
            Console.WriteLine("SetVisitorsInfo" + visitors.UserId);
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/getVisitorInfo")
         .AddParams("companyMpId", Applicate.MyService.companyMpId)
         .AddParams("visitor_userId", visitors.UserId)
         .NoErrorTip()
         .Build()
         .Execute((sccess, data) =>
         {
             // On failure nothing changes, and the labels keep whatever they showed before.
             if (sccess)
             {
                 HandleHttpData(data);
                 // The server note wins over the local remark name. For example, if RemarkName is
                 // "A" and the server note is "B", the friend, mVisitors and the local store all
                 // become "B", and both message keys are sent. If the two already match, nothing
                 // is written or sent.
                 if (!string.Equals(visitors.RemarkName, mVisitors.Note))
                 {
                     visitors.RemarkName = mVisitors.Note;
                     mVisitors.RemarkName = mVisitors.Note;
                     VisitorsDao.Instance.UpdateRemarkName(mVisitors.UserId, mVisitors.Note);
                     Messenger.Default.Send(visitors, "update_friend_remarks");
                     Messenger.Default.Send(mVisitors, "update_service_remarkname");
                 }
             }
         });
        }

        /// <summary>
        /// Copies each server field into mVisitors by key, stores the company id locally, rebuilds
        /// the path list and then redraws the labels.
        /// </summary>
        private void HandleHttpData(Dictionary<string, object> data)
        {
            mVisitors.UserId = UIUtils.DecodeString(data, "visitorId");
            mVisitors.Ip = UIUtils.DecodeString(data, "ip");
            mVisitors.SystemInfo = UIUtils.DecodeString(data, "systemVersion");
            mVisitors.BrowserInfo = UIUtils.DecodeString(data, "browserVersion");
            mVisitors.CreateTime = UIUtils.DecodeLong(data, "createTime");
            mVisitors.HtmlLocus = UIUtils.DecodeString(data, "visitLocus");
            mVisitors.Status = UIUtils.DecodeInt(data, "state");
            mVisitors.Note = UIUtils.DecodeString(data, "note");
            mVisitors.CompanyMpId = UIUtils.DecodeString(data, "companyMpId");
            mVisitors.DeviceId = UIUtils.DecodeString(data, "deviceId");
            mVisitors.NickName = UIUtils.DecodeString(data, "visitorName");
            mVisitors.CompanyName = UIUtils.DecodeString(data, "companyName");
            mVisitors.Email = UIUtils.DecodeString(data, "email");
            mVisitors.Telephone = UIUtils.DecodeString(data, "telephone");
            mVisitors.Keyword = UIUtils.DecodeString(data, "keyword");
            mVisitors.BrowserHeader = UIUtils.DecodeString(data, "browserHeader");
            mVisitors.Resolution = UIUtils.DecodeString(data, "resolution");
            mVisitors.Depth = UIUtils.DecodeInt(data, "depth");
            mVisitors.Language = UIUtils.DecodeString(data, "language");
            mVisitors.TimeZone = UIUtils.DecodeInt(data, "timeZone");
            mVisitors.VisitorType = UIUtils.DecodeString(data, "visitorType");
            VisitorsDao.Instance.UpdateCompanyMpId(mVisitors.UserId, mVisitors.CompanyMpId);
            // Clearing first means a reply without a visitLocus key shows no path, rather than the
            // previous visitor's path.
            VisitLocusLst.Clear();
            //解析拼装轨迹
            if (data.ContainsKey("visitLocus"))
            {
                // The value is JSON text holding an array. Each element is turned back into text
                // and parsed again as a dictionary with to, from and time.
                foreach (var item in JsonConvert.DeserializeObject<List<object>>(data["visitLocus"].ToString()))
                {
                    var d = JsonConvert.DeserializeObject<Dictionary<string, object>>(item.ToString());
                    var visit = new VisitLocus();
                    visit.to = UIUtils.DecodeString(d, "to");
                    visit.from = UIUtils.DecodeString(d, "from");
                    visit.time = UIUtils.DecodeLong(d, "time");
                    VisitLocusLst.Add(visit);
                }
            }
            RefreshData(mVisitors);
        }
        private void RefreshData(Visitors visitors)
        {
            // The control becomes visible once data has been drawn.
            if (!this.Visible)
            {
                this.Visible = true;
            }
            lblbrows.Text = visitors.BrowserHeader;//标头
            lblIP.Text = visitors.Ip;
            // Depth and TimeZone are integers and are shown as plain numbers.
            lblcolorbit.Text = visitors.Depth.ToString();
            lbllanuange.Text = visitors.Language;
            lblTime.Text = visitors.TimeZone.ToString();
            lblvisen.Text = visitors.BrowserInfo;
            // A single entry is shown inline as "from … to …". More than one entry shows a prompt
            // that opens the path window. With none the label is empty; the click is attached only
            // while there is more than one.
            lbllocus.Text = "";
            // Detaching before the optional re-attach keeps repeated refreshes from stacking
            // handlers, which would open the window several times per click.
            lbllocus.Click -= VdLocus_Click;
            if (VisitLocusLst.Count == 1)
            {
                lbllocus.Text = "从:" + VisitLocusLst[0].from + "进入到:" + VisitLocusLst[0].to;
            }
            else if (VisitLocusLst.Count > 1)
            {
                lbllocus.Text = "点击查看";
                lbllocus.Click += VdLocus_Click;
            }
            lblnickname.Text = visitors.NickName;
            lblOS.Text = visitors.SystemInfo;
            // lblRemarks_Click compares against these exact placeholder texts to decide whether to
            // prefill the box with an empty string, so the strings must match in both methods.
            lblRemarks.Text = UIUtils.IsNull(visitors.Note) ? "点击添加备注" : visitors.Note;
            lblcompany.Text = UIUtils.IsNull(visitors.CompanyName) ? "点击修改公司名称" : visitors.CompanyName;
            lblemaile.Text = UIUtils.IsNull(visitors.Email) ? "点击修改Email" : visitors.Email;
            lbltelephone.Text = UIUtils.IsNull(visitors.Telephone) ? "点击修改手机号码" : visitors.Telephone;
            lblVisitorType.Text = UIUtils.IsNull(visitors.VisitorType) ? "点击添加访客类型" : visitors.VisitorType;
        }
        /// <summary>
        /// 轨迹按钮
        /// </summary>
        private void VdLocus_Click(object sender, EventArgs e)
        {

            // If the lookup returns nothing or a disposed window, a new one is created and shown.
            // Otherwise the existing window gets the current list and is brought forward.
            frmVistorsLocus = Applicate.GetWindow<FrmVistorsLocus>();
            if (frmVistorsLocus == null || frmVistorsLocus.IsDisposed)
            {
                frmVistorsLocus = new FrmVistorsLocus();
                frmVistorsLocus.SetData(VisitLocusLst);
                frmVistorsLocus.Show();
            }
            else
            {
                frmVistorsLocus.SetData(VisitLocusLst);
                frmVistorsLocus.Activate();
            }
        }
        /// <summary>
        /// 修改备注名
        /// </summary>
        private void txtRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            //快捷键操作
            int tag = Convert.ToInt32((sender as TextBox).Tag);
            //修改手机号处理
            if (tag == 3)
            {
                // Char 22 is Ctrl+V. The phone numbers found in the clipboard text replace the box
                // contents, each one followed by a newline. Because 22 is not a digit, the check
                // below marks the key handled, so the raw clipboard text is not also pasted.
                if (e.KeyChar == 22)
                {//粘贴内容匹配手机号
                    IDataObject iData = Clipboard.GetDataObject(); // 将剪贴板里的内容读到数据对象里

                    if (iData.GetDataPresent(DataFormats.Text))
                    {
                        List<string> phones = UIUtils.GetPhonesFromStr((string)iData.GetData(DataFormats.Text)); //匹配

                        StringBuilder sb = new StringBuilder();

                        if (!UIUtils.IsNull(phones))
                        {//粘贴进来
                            foreach (var item in phones)
                            {
                                sb.Append(item);
                                sb.Append(Environment.NewLine);
                            }
                            txttelephone.Text = sb.ToString();
                        }
                    }
                }

                //限制只能输入数字
                if (e.KeyChar != (char)Keys.Back)    //不等于退格键
                {
                    // Only 0 to 9 and Backspace reach the box. Enter is marked handled here as
                    // well, but it still goes on to the switch below, since that check is on '\r'.
                    if ((e.KeyChar < 48 || e.KeyChar > 57))
                    {
                        e.Handled = true;
                    }
                }

            }
            if (e.KeyChar != '\r')//不是回车跳出
            {
                return;
            }
            switch (tag)
            {
                case 1:
                    // An empty box hides itself, shows the placeholder and still calls modify with
                    // "" to clear the note on the server. Text made only of spaces, such as "  ",
                    // shows a tip and leaves the box open.
                    if (UIUtils.IsNull(txtRemarks.Text.Trim()))
                    {
                        if (txtRemarks.Text == "")
                        {
                            txtRemarks.Visible = false;
                            lblRemarks.Text = "点击添加备注";
                        }
                        else
                        {
                            HttpUtils.Instance.ShowTip("备注不能是空格");
                            return;
                        }
                    }
                    modify("note", txtRemarks.Text);
                    // mFriend must be set here, otherwise this line throws.
                    mVisitors.NickName = mFriend.NickName;
                    mVisitors.RemarkName = txtRemarks.Text;
                    // The remark broadcast is sent right away, before the server has answered. The
                    // local store is updated only in modify's success callback.
                    Messenger.Default.Send(mVisitors.ToFriend(),"update_friend_remarks");
                    break;
                case 2:
                    if (UIUtils.IsNull(txtcompany.Text.Trim()))
                    {
                        if (txtcompany.Text == "")
                        {
                            // Unlike the note, the label is not reset to the placeholder here;
                            // modify's success callback does that.
                            txtcompany.Visible = false;
                        }
                        else
                        {
                            HttpUtils.Instance.ShowTip("公司名称不能是空格");
                            return;
                        }
                    }
                    modify("companyName", txtcompany.Text);
                    break;
                case 3:
                    if (UIUtils.IsNull(txttelephone.Text.Trim()))
                    {
                        if (txttelephone.Text == "")
                        {
                            txttelephone.Visible = false;
                        }
                        else
                        {
                            HttpUtils.Instance.ShowTip("手机号不能是空格");
                            return;
                        }
                    }
                    modify("telephone", txttelephone.Text);
                    break;
                case 4:
                    string pattern = "^[a-zA-Z0-9_-]+@[a-zA-Z0-9_-]+(\\.[a-zA-Z0-9_-]+)+$";
                    //1.2 判断输入格式
                    if (Regex.IsMatch(txtemail.Text, pattern) || txtemail.Text == "")
                    {
                        modify("email", txtemail.Text);
                    }
                    else
                    {
                        HttpUtils.Instance.ShowTip("请输入正确的邮箱");
                    }
                    break;
                // Any other tag ignores Enter.
                default:
                    return;
            }
        }

        /// <summary>
        /// node is both the API parameter name and the key of the callback switch, so the two must
        /// match. Labels change only on success; on failure the text box stays open. The callback
        /// copies the box text as it is when the reply arrives, not the value that was sent; an
        /// empty text shows the field's placeholder.
        /// </summary>
        private void modify(string node, string value)
        {
            string _url = Applicate.URLDATA.data.apiUrl + "customerService/updateVisitor";
            HttpUtils.Instance.Get().Url(_url)
             .AddParams("access_token", Applicate.Access_Token)
             .AddParams("companyMpId", Applicate.MyService.companyMpId)
             .AddParams("visitor_userId", mVisitors.UserId)
             .AddParams(node, value)
             .Build()
             .Execute((suss, data) =>
             {
                 // On failure the text box stays visible with the typed text, so the user can
                 // retry.
                 if (suss)
                 {//修改成功
                     switch (node)
                     {
                         case "note":
                             lblRemarks.Text = UIUtils.IsNull(txtRemarks.Text) ? "点击添加备注" : txtRemarks.Text;
                             txtRemarks.Visible = false;
                             mVisitors.RemarkName = txtRemarks.Text;
                             // A saved note is also stored locally and announced under
                             // "update_service_remarkname", the same key RequestVisitorsData uses.
                             VisitorsDao.Instance.UpdateRemarkName(mVisitors.UserId, txtRemarks.Text);
                             Messenger.Default.Send(mVisitors, "update_service_remarkname");
                             break;
                         case "companyName":
                             lblcompany.Text = UIUtils.IsNull(txtcompany.Text) ? "点击修改公司名称" : txtcompany.Text;
                             txtcompany.Visible = false;
                             break;
                         case "telephone":
                             lbltelephone.Text = UIUtils.IsNull(txttelephone.Text) ? "点击修改手机号码" : txttelephone.Text;
                             txttelephone.Visible = false;
                             break;
                         case "email":
                             lblemaile.Text = UIUtils.IsNull(txtemail.Text) ? "点击修改Email" : txtemail.Text;
                             txtemail.Visible = false;
                             break;
                         default:
                             break;
                     }
                 }
             });
        }
        /// <summary>
        /// 点击label切换textbox
        /// </summary>
        private void lblRemarks_Click(object sender, EventArgs e)
        {
            // The tag picks both the box to show and the text it starts with: empty when the label
            // shows its placeholder, otherwise the label's current text.
            int tag = Convert.ToInt32((sender as Label).Tag);
            SetVisible(tag);
            switch (tag)
            {
                case 1:
                    txtRemarks.Text = lblRemarks.Text == "点击添加备注" ? "" : lblRemarks.Text;
                    txtRemarks.Focus();
                    break;
                case 2:
                    txtcompany.Text = lblcompany.Text == "点击修改公司名称" ? "" : lblcompany.Text;
                    txtcompany.Focus();
                    break;
                case 3:
                    txttelephone.Text = lbltelephone.Text == "点击修改手机号码" ? "" : lbltelephone.Text;
                    txttelephone.Focus();
                    break;
                case 4:
                    txtemail.Text = lblemaile.Text == "点击修改Email" ? "" : lblemaile.Text;
                    txtemail.Focus();
                    break;
                // Tag 5 belongs only to lblVisitorType. txtVisitorType carries Tag 4 but has its
                // own Enter handler, so that tag is never read for it.
                case 5:
                    txtVisitorType.Text = lblVisitorType.Text == "点击添加访客类型" ? "" : lblVisitorType.Text;
                    txtVisitorType.Focus();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// At most one box is visible at a time. A tag outside 1 to 5 hides them all. Each box sits
        /// at almost the same spot as its label, so showing it covers the label.
        /// </summary>
        private void SetVisible(int tag)
        {
            txtRemarks.Visible = tag == 1;
            txtcompany.Visible = tag == 2;
            txttelephone.Visible = tag == 3;
            txtemail.Visible = tag == 4;
            txtVisitorType.Visible = tag == 5;
        }

        /// <summary>
        /// Ties the custom scroll bar to panel1 by the panel's name.
        /// </summary>
        private void UserCustomerSet_Load(object sender, EventArgs e)
        {
            showInfoVScroll.SetCurrentPanel(panel1.Name);
            this.showInfoVScroll.v_scale = 30;
        }
        /// <summary>
        /// 访客类型修改
        /// </summary>
        private void txtVisitorType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unlike the other fields, an empty or whitespace-only visitor type is always
            // rejected, so it cannot be cleared from here.
            if (e.KeyChar != '\r')//不是回车跳出
            {
                return;
            }
            if (UIUtils.IsNull(txtVisitorType.Text.Trim()))
            {
                HttpUtils.Instance.ShowTip("访客类型不能是空格");
                return;
            }
            UpdateVisitorType(txtVisitorType.Text);
        }

        /// <summary>
        /// Sends the visitor id under visitorId rather than visitor_userId, and without
        /// access_token.
        /// </summary>
        private void UpdateVisitorType(string value)
        {
            string _url = Applicate.URLDATA.data.apiUrl + "customerService/updateVisitorType";
            HttpUtils.Instance.Get().Url(_url)
             .AddParams("visitorId", mVisitors.UserId)
             .AddParams("companyMpId", Applicate.MyService.companyMpId)
             .AddParams("visitorType", value)
             .Build()
             .Execute((suss, data) =>
             {
                 if (suss)
                 {//修改成功
                     // On success the label takes the box text as it is when the reply arrives. On
                     // failure the box stays open.
                     lblVisitorType.Text = txtVisitorType.Text;
                     txtVisitorType.Visible = false;
                 }
             });
        }
    }
}
