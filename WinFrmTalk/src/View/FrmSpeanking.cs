/*
 * Runs a push-to-talk voice room in a small form. The audio comes from a Chromium page loaded from
 * a local HTML file. The C# side drives that page only through script calls: name(...) to join,
 * toggleAudio() to flip the microphone and exitMeet() to leave. getData seeds the member list,
 * then starts the idle timer and a background ping loop. Talk messages arrive through Messenger,
 * are marshalled onto the UI thread, and MainMessage handles each one by type, updating members,
 * the speaker avatar and the mute state. Pressing the button claims the floor and releasing it
 * gives the floor back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using Newtonsoft.Json;
using WinFrmTalk.Controls;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;
using WinFrmTalk.Properties;

namespace WinFrmTalk.View
{
    public class FrmSpeanking : FrmBase
    {

        /// <summary>
        /// Conversation target; every WelleTecManager send in this form is addressed to it.
        /// </summary>
        private Friend Friend;
        private string roomName;
        /// <summary>
        /// Set when this form has called Audiomute for a request or press and not yet undone it, so
        /// the matching release toggles only once.
        /// </summary>
        private bool IsAudiomute;
        public bool isFree = true;
        /// <summary>
        /// When false, getData first sends a join message before building the list.
        /// </summary>
        public bool isaccept;
        private ChromiumWebBrowser mCoreMeet;
        /// <summary>
        /// FrameLoadEnd can fire more than once, and this flag makes CoreLoaded join the room only
        /// on the first.
        /// </summary>
        private bool isInitMeet;
        private bool pressBtn;
        /// <summary>
        /// True while anyone, local or remote, holds the floor; mouse-down is ignored while it is
        /// set.
        /// </summary>
        private bool isspeaking = false;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private FlowLayoutPanel pnlmembers;
        private ImageViewxSpeak picHead;
        private PictureBox picSpeack;
        private Panel pnlbrows;
        private Label lbltext;


        public FrmSpeanking()
        {
            // Asks for the video permission before any control is created.
            SelfPermission.Instance.RequestOpenVideoPermission();
            InitializeComponent();
            // picHead sits over the member list inside panel1, and lbltext lies inside picSpeack's
            // bounds, so both must be on top to stay visible and clickable.
            picHead.BringToFront();
            picSpeack.BringToFront();
            lbltext.BringToFront();
        }
        /// <summary>
        /// Keys are Friend objects, but membership checks go by the UserId values, so one user
        /// appears only once even when built from different Friend instances.
        /// </summary>
        public Dictionary<Friend, string> joingriendlst = new Dictionary<Friend, string>();
        public string GetCurrtFriendUserId()
        {
            if (Friend != null)
            {
                return Friend.UserId;
            }

            // Returns an empty string, not null, when no conversation is set.
            return "";
        }
        public void getData(Friend friend, string roomName, Friend Joinfriend)
        {
            if (isFree == true)
            {
                picSpeack.Image = Resources.ic_talkfree;
                picHead.Image = Resources.ic_TalkHead;
            }
            Friend = friend;
            this.roomName = roomName;
            // Clears the tiles but not joingriendlst.
            pnlmembers.Controls.Clear();
            if (!isaccept)
            {
                // The form then waits one second on the calling thread before filling the list.
                WelleTecManager.SendJoinTalkMsg(friend);

                Thread.Sleep(1000);
            }
            // Adds the local account first, then the given friend. If Joinfriend has the same
            // UserId as the account, the second call finds it in joingriendlst and adds nothing.
            AddDataToPanel(Joinfriend,true);
            AddDataToPanel(Joinfriend,false);
            InitTimer();
            StartSendPing();
        }
        /// <summary>
        /// One-shot idle timer; if no online message arrives from another user within its interval,
        /// DisconnMeet ends the talk.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();
        public void InitTimer()
        {
            // 50 s is ten missed 5 s pings from StartSendPing's loop.
            timer.Interval = 50000;
            // Elapsed then runs on this form's thread, like the messages it stands in for.
            timer.SynchronizingObject = this;
            timer.Elapsed += DisconnMeet;
            // With AutoReset false the timer fires at most once per Start, so it only repeats when
            // AutoMeetDisconn restarts it.
            timer.AutoReset = false;
            timer.Enabled = false;
            AutoMeetDisconn();
        }
        public void AutoMeetDisconn()
        {
            // Stop then Start restarts the countdown from the full 50 s instead of carrying on
            // from where it was.
            timer.Stop();
            timer.Start();
        }
        private void DisconnMeet(object sender, ElapsedEventArgs e)
        {
            Friend.IsGroup = 1;
            WelleTecManager.SendEndTalkMsg(Friend);
            // Undoes the extra toggle made for a request or press, so the page is back in its
            // startup audio state.
            if (IsAudiomute)
            {
                Audiomute();
            }
            IsAudiomute = false;
            isFree = true;
            if (isFree)
            {
                picHead.SpeeakBorder = false;
                picHead.Image = Resources.ic_TalkHead;
                isspeaking = false;
            }
        }
        /// <summary>
        /// Builds one tile per member. When isself is true, Addfriend is ignored and the local
        /// account is used. Returns without adding anything when the UserId is empty or already
        /// listed.
        /// </summary>
        public void AddDataToPanel(Friend Addfriend,bool isself)
        {
            
           USEpicAddName ususpicadd = new USEpicAddName();
            
            ususpicadd.Size = new System.Drawing.Size(60, 87);
            ususpicadd.pics.Size = new System.Drawing.Size(45, 45);
            ususpicadd.lblName.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            Friend usfriedn = new Friend();
            if (isself)
            {
                usfriedn = new Friend()
                {
                    UserId = Applicate.MyAccount.userId,NickName= Applicate.MyAccount.nickname
                };
            }
            else
            {
                if (UIUtils.IsNull(Addfriend.UserId))
                {
                    return;
                }

                usfriedn = Addfriend;
            }
            if (joingriendlst.Values.Contains(usfriedn.UserId))
            {
                return;
            }
            ususpicadd.friend = usfriedn;
            ususpicadd.Userid = usfriedn.UserId;
            ususpicadd.NickName = usfriedn.NickName;
            ImageLoader.Instance.DisplayAvatar(usfriedn.UserId, ususpicadd.pics);

            // The first tile keeps its default margin and later tiles get a 15 px left gap. For
            // example, with two members the self tile has no left padding and the second tile has
            // 15.
            if (pnlmembers.Controls.Count > 0)
            {
               ususpicadd.Margin = new Padding(15,0,0,0);
            }
            // Replaces the tile's own click handler with this form's Pics_Click.
            ususpicadd.pics.Click -= ususpicadd.pics_Click;
            ususpicadd.pics.Click += new EventHandler(Pics_Click);
            joingriendlst.Add(usfriedn, usfriedn.UserId);
            pnlmembers.Controls.Add(ususpicadd);
        }
        /// <summary>
        /// 初始化WEB页面
        /// </summary>
        private void InitMeet()
        {
            // Set before the browser is created so the page's legacy script binding is enabled.
            CefSharpSettings.LegacyJavascriptBindingEnabled = true;
            //获取程序当前所在目录
          
            string webHtmlPath = System.Environment.CurrentDirectory + @"\Cefsharp.html";

            mCoreMeet = new ChromiumWebBrowser(webHtmlPath);
            // pnlbrows is 2×2 pixels, so the page runs while practically hidden.
            pnlbrows.Controls.Add(mCoreMeet);
            mCoreMeet.FrameLoadEnd += CoreLoaded;
        }
        private void CoreLoaded(object sender, FrameLoadEndEventArgs e)
        {
            if (isInitMeet)
            {
                return;
            }
            isInitMeet = true;

            // Drops the first eight characters of jitsiServer before passing it to the page as
            // "url".
            string ip = Applicate.URLDATA.data.jitsiServer.Substring(8);
            string path = ImageLoader.Instance.GetHeadUrl(Applicate.MyAccount.userId, true);
            string nicknames = Applicate.MyAccount.nickname;
            // Builds a JSON object literal that is passed straight into the page's name()
            // function, along with the room, nickname and avatar URL.
            string str = JsonConvert.SerializeObject(new Dictionary<string, string> { { "url", ip }, { "roomname", roomName }, { "type", "0" }, { "nickname", nicknames }, { "header", path } });
            string js = $"name({str})";
            mCoreMeet.ExecuteScriptAsync(js);
            // Toggles audio once right after joining, before any press or request. IsAudiomute
            // tracks only the toggles made after this one.
            Audiomute();
        }
        private void Pics_Click(object sender, EventArgs e)
        {
            // The handler is attached to the tile's pics control, so the sender's parent is the
            // USEpicAddName tile.
            USEpicAddName usEpicAddName=(USEpicAddName)((PictureBox)sender).Parent;
            if (usEpicAddName.friend != null)
            {
                new FrmTalkInfo();
            }
        }
        /// <summary>
        /// 静音
        /// </summary>
        public void Audiomute()
        {
            if (mCoreMeet != null)
            {
                var js = "toggleAudio()";
                mCoreMeet.ExecuteScriptAsync(js);
            }
        }
        public void ExitMeet()
        {
            if (mCoreMeet != null)
            {
                var js = "exitMeet()";
                mCoreMeet.ExecuteScriptAsync(js);
            }
        }
        private void FrmSpeanking_Load(object sender, EventArgs e)
        {
            Messenger.Default.Register<MessageObject>(this, "update_meeting_message", new Action<MessageObject>(Getmonitor));
            InitMeet();
        }
        public delegate void DelegateMeetLoad();
        public void Getmonitor(MessageObject msg)
        {
            // Messenger may call in on any thread. Invoke runs the handler on the form's thread,
            // and messages that arrive before the handle exists are dropped.
            if (IsHandleCreated)
            {
                Invoke(new Action(() =>
                {
                    MainMessage(msg);
                }));
            }
        }

        /// <summary>
        /// 群聊消息
        /// </summary>
        /// <param name="message"></param>
        private void MainMessage(MessageObject message)
        {
            ///加入会议室
            if (message.type == kWCMessageType.TYPE_TALK_JOIN)
            {
                // Our own join echo is ignored.
                if(message.fromUserId.Equals(Applicate.MyAccount.userId))
                {
                    return;
                }
                Friend joinfriend = new Friend() { UserId = message.fromUserId, NickName = message.fromUserName };
                // Replies with an online message so the newcomer learns this member, then shows
                // the newcomer locally.
                WelleTecManager.SendTalkOnlineMsg(Friend);

                AddDataToPanel(joinfriend, false);
            }
            if (message.type ==kWCMessageType.TYPE_TALK_REQUEST)
            {
                // The IsAudiomute guard stops a repeated request from toggling audio a second
                // time.
                if (!IsAudiomute)
                {
                    Audiomute();
                    IsAudiomute = true;
                    isFree = false;
                    if (isFree == false)
                    {
                        ImageLoader.Instance.DisplayAvatar(message.fromUserId, false, (bitmap) =>
                        {
                            picHead.SpeeakBorder = true;
                            picHead.Image = bitmap;

                        });
                        isspeaking = true;
                    }
                }
            }
            if (message.type==kWCMessageType.TYPE_TALK_RELEASE)
            {
                // Acts only if a request or press toggled audio; otherwise a release would flip
                // the startup state.
                if (IsAudiomute)
                {
                    Audiomute();
                    IsAudiomute = false;
                    isFree = true;
                    if (isFree == true)
                    {
                        picHead.SpeeakBorder = false;
                        picHead.Image = Resources.ic_TalkHead;
                        isspeaking = false;
                    }
                }
            }
            //离开
            if (message.type== kWCMessageType.TYPE_TALK_LEFT)
            {
                // Finds the sender's tile and never removes the local user's own tile. The loop
                // breaks right after removing a tile, so the shifted indexes are never visited.
                for (int i = 0; i < pnlmembers.Controls.Count; i++)
                {
                    USEpicAddName usEpic = (USEpicAddName)pnlmembers.Controls[i];

                    if (string.Equals(message.fromUserId, usEpic.Userid) && !string.Equals(message.fromUserId, Applicate.MyAccount.userId))
                    {
                        joingriendlst.Remove(usEpic.friend);
                        pnlmembers.Controls.Remove(pnlmembers.Controls[i]);
                        break;
                    }
                }
            }
            //群成员上线消息
            if (message.type == kWCMessageType.TYPE_TALK_ONLINE)
            {
                // An online message from someone not yet listed also adds them, which covers
                // members whose join message was missed.
                if (!joingriendlst.ContainsValue(message.fromUserId))
                {
                    Friend onlinefriend = new Friend() { UserId = message.fromUserId, NickName = message.fromUserName };
                    AddDataToPanel(onlinefriend, false);
                }
                Console.WriteLine("我收到了ping消息：：：：");
                // Only pings from others restart the idle timer, because this form's own loop also
                // sends online messages.
                if (!message.IsMySend())
                {
                    AutoMeetDisconn();
                }
            }
        }

        /// <summary>
        /// Also wired to lbltext, so pressing the label over the button acts the same as pressing
        /// the button.
        /// </summary>
        private void picSpeack_MouseDown(object sender, MouseEventArgs e)
        {
            if (isspeaking)
            {
                return;
            }
            if (!pressBtn)
            {
                pressBtn = true;
                if (!IsAudiomute)
                {
                    Audiomute();
                    IsAudiomute = true;
                }
                // Marks the target as a group before sending, as every other send of request or
                // end does here.
                Friend.IsGroup = 1;
                WelleTecManager.SendReauestTalkMsg(Friend);
                isFree = false;
                if (isFree == false)
                {
                    ImageLoader.Instance.DisplayAvatar(Applicate.MyAccount.userId, false, (bitmap) =>
                    {
                        picHead.SpeeakBorder = true;
                        picHead.Image = bitmap;
                    });
                    picSpeack.Image = Resources.ic_talkfree_press;
                    lbltext.ForeColor = Color.Red;
                    isspeaking = true;
                }
            }
        }

        private void picSpeack_MouseUp(object sender, MouseEventArgs e)
        {
            // Only acts if this form's mouse-down claimed the floor, so a stray mouse-up does not
            // send an end message.
            if (pressBtn)
            {

                Friend.IsGroup = 1;
                WelleTecManager.SendEndTalkMsg(Friend);

                Audiomute();
                IsAudiomute = false;
                isFree = true;

                if (isFree == true)
                {
                    picHead.SpeeakBorder = false;
                    picHead.Image = Resources.ic_TalkHead;
                    picSpeack.Image = Resources.ic_talkfree;
                    lbltext.ForeColor = Color.Black;
                }
                pressBtn = false;
                isspeaking = false;
            }
        }

        private void FrmSpeanking_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer first so DisconnMeet cannot fire after the form has closed.
            timer.Stop();
            MeetFormManager.Instance.InitFrom();
            WelleTecManager.SendExiteTalkMsg(Friend);
            ExitMeet();
            // Sets the application-wide flag, not this form's isaccept field.
            Applicate.isaccept = true;
        }

        public void StartSendPing()
        {
            Task.Factory.StartNew(() =>
            {
                Console.WriteLine("我发送了ping消息：：：：" + MeetFormManager.Instance.mCurrState);
                // Keeps pinging every 5 s on a background thread while mCurrState is MeetingBegining
                // and the form exists; the first ping goes out 5 s after the start.
                while (MeetFormManager.Instance.mCurrState == ETMeetingState.MeetingBegining && !IsDisposed)
                {
                    //每隔5秒钟线呈上线消息
                    Thread.Sleep(5000);
                    Console.WriteLine("我发送了ping消息：：：：" + MeetFormManager.Instance.mCurrState);
                    // Checked again after the sleep because the form may close during the 5 s
                    // wait.
                    if (!IsDisposed)
                    {
                        WelleTecManager.SendTalkOnlineMsg(Friend);
                    }
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlmembers = new System.Windows.Forms.FlowLayoutPanel();
            this.picHead = new WinFrmTalk.Controls.ImageViewxSpeak();
            this.picSpeack = new System.Windows.Forms.PictureBox();
            this.pnlbrows = new System.Windows.Forms.Panel();
            this.lbltext = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpeack)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pnlmembers);
            this.panel1.Controls.Add(this.picHead);
            this.panel1.Location = new System.Drawing.Point(26, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 422);
            this.panel1.TabIndex = 6;
            // 
            // pnlmembers
            // 
            this.pnlmembers.Location = new System.Drawing.Point(26, 139);
            this.pnlmembers.Name = "pnlmembers";
            this.pnlmembers.Size = new System.Drawing.Size(223, 260);
            this.pnlmembers.TabIndex = 1;
            // 
            // picHead
            // 
            this.picHead.Location = new System.Drawing.Point(98, 25);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(78, 78);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead.SpeeakBorder = false;
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            // 
            // picSpeack
            // 
            this.picSpeack.BackColor = System.Drawing.Color.Transparent;
            this.picSpeack.Image = WinFrmTalk.Properties.Resources.ic_talkfree;
            this.picSpeack.Location = new System.Drawing.Point(119, 492);
            this.picSpeack.Name = "picSpeack";
            this.picSpeack.Size = new System.Drawing.Size(84, 84);
            this.picSpeack.TabIndex = 13;
            this.picSpeack.TabStop = false;
            this.picSpeack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSpeack_MouseDown);
            this.picSpeack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSpeack_MouseUp);
            // 
            // pnlbrows
            // 
            this.pnlbrows.Location = new System.Drawing.Point(7, 118);
            this.pnlbrows.Name = "pnlbrows";
            this.pnlbrows.Size = new System.Drawing.Size(2, 2);
            this.pnlbrows.TabIndex = 18;
            // 
            // lbltext
            // 
            this.lbltext.AutoSize = true;
            this.lbltext.BackColor = System.Drawing.Color.White;
            this.lbltext.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbltext.Location = new System.Drawing.Point(133, 536);
            this.lbltext.Name = "lbltext";
            this.lbltext.Size = new System.Drawing.Size(56, 17);
            this.lbltext.TabIndex = 22;
            this.lbltext.Text = "按住讲话";
            this.lbltext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSpeack_MouseDown);
            this.lbltext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSpeack_MouseUp);
            // 
            // FrmSpeanking
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(75, 68, 118);
            this.ClientSize = new System.Drawing.Size(320, 606);
            this.Controls.Add(this.lbltext);
            this.Controls.Add(this.pnlbrows);
            this.Controls.Add(this.picSpeack);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSpeanking";
            this.ShadowColor = System.Drawing.Color.FromArgb(15, 242, 245, 71);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSpeanking_FormClosed);
            this.Load += new System.EventHandler(this.FrmSpeanking_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpeack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// web控件加载事件
    /// </summary>
    public class MeetSpeankEvent
    {
        /// <summary>
        /// Holds at most one load and one close callback; setting another replaces the previous
        /// one, and OnLoaded and OnClosed do nothing while unset.
        /// </summary>
        private Action mLoadListener;
        private Action mCloseListener;
        public void SetLoadListener(Action listener)
        {
            mLoadListener = listener;
        }
        public void SetCloseListener(Action listener)
        {
            mCloseListener = listener;
        }
        public void OnLoaded()
        {
            mLoadListener?.Invoke();
        }
        public void OnClosed()
        {
            mCloseListener?.Invoke();
        }
    }
}
