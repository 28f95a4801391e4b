using RichTextBoxLinks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Controls;
using WinFrmTalk.Dao;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The messages with one contact (a friend, a group or a visitor), oldest first, one UserChatItem
    /// row each; new ones come in as "update_normal_message" announces them. Holds the helpers that
    /// chat rows call.
    /// </summary>
    public partial class FrmHistoryChat : FrmBase
    {
        /// <summary>
        /// Colour of the type mark of a file, by its extension.
        /// </summary>
        private static readonly Dictionary<string, Color> FileColors = new Dictionary<string, Color>
        {
            { ".doc", Color.FromArgb(43, 87, 154) }, { ".docx", Color.FromArgb(43, 87, 154) },
            { ".xls", Color.FromArgb(33, 115, 70) }, { ".xlsx", Color.FromArgb(33, 115, 70) }, { ".csv", Color.FromArgb(33, 115, 70) },
            { ".ppt", Color.FromArgb(210, 71, 38) }, { ".pptx", Color.FromArgb(210, 71, 38) },
            { ".pdf", Color.FromArgb(226, 87, 76) },
            { ".zip", Color.FromArgb(126, 87, 194) }, { ".rar", Color.FromArgb(126, 87, 194) }, { ".7z", Color.FromArgb(126, 87, 194) },
            { ".txt", Color.FromArgb(96, 125, 139) }, { ".log", Color.FromArgb(96, 125, 139) },
            { ".mp3", Color.FromArgb(244, 180, 0) }, { ".wav", Color.FromArgb(244, 180, 0) }, { ".amr", Color.FromArgb(244, 180, 0) },
            { ".mp4", Color.FromArgb(156, 39, 176) }, { ".avi", Color.FromArgb(156, 39, 176) }, { ".mov", Color.FromArgb(156, 39, 176) },
            { ".jpg", Color.FromArgb(38, 166, 154) }, { ".jpeg", Color.FromArgb(38, 166, 154) }, { ".png", Color.FromArgb(38, 166, 154) }, { ".gif", Color.FromArgb(38, 166, 154) },
            { ".apk", Color.FromArgb(76, 175, 80) }, { ".exe", Color.FromArgb(76, 175, 80) },
        };

        public FrmHistoryChat(Friend friend)
        {
            InitializeComponent();
            Friend = friend;
            Text = UIUtils.IsNull(friend.RemarkName) ? friend.NickName : friend.RemarkName;
            var conversation = new MessageObject { FromId = Applicate.MyAccount.userId, ToId = friend.UserId };
            pnlMessages.SuspendLayout();
            foreach (var message in conversation.LoadRecordMsg())
            {
                AddMessage(message);
            }
            pnlMessages.ResumeLayout();
            Messenger.Default.Register<MessageObject>(this, "update_normal_message", message =>
            {
                if (message.ToId == Friend.UserId)
                {
                    AddMessage(message);
                }
            });
            if (friend.IsGroup == 1)
            {
                // A group's members show at the right of its messages, in a window wider by their list;
                // anchored again at the new width, the messages then widen with the window.
                pnlMessages.Anchor &= ~AnchorStyles.Right;
                Width += pnlMembers.Width;
                pnlMessages.Anchor |= AnchorStyles.Right;
                pnlMembers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
                pnlMembers.Visible = true;
                btnTalk.Visible = true;
                LoadMembers();
            }
        }

        private void BtnTalk_Click(object sender, EventArgs e)
        {
            MeetFormManager.Instance.OpenTalk(Friend, new Friend { UserId = Applicate.MyAccount.userId, NickName = Applicate.MyAccount.nickname }, false);
        }

        /// <summary>
        /// Lists the group's members from the server, the owner and the admins first.
        /// </summary>
        private void LoadMembers()
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "room/member/list")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("roomId", Friend.UserId)
                .Build()
                .ExecuteJson<List<RoomMember>>((success, list) =>
                {
                    if (!success || IsDisposed)
                    {
                        return;
                    }
                    pnlMembers.SuspendLayout();
                    foreach (var member in list.OrderBy(m => m.role == 1 || m.role == 2 ? m.role : 3))
                    {
                        var row = new UserMembersinfo { Margin = Padding.Empty, Width = pnlMembers.ClientSize.Width - SystemInformation.VerticalScrollBarWidth };
                        row.SetData(member);
                        pnlMembers.Controls.Add(row);
                    }
                    pnlMembers.ResumeLayout();
                });
        }

        /// <summary>
        /// The contact whose messages these are.
        /// </summary>
        public Friend Friend { get; }

        /// <summary>
        /// Shows the window of friend's messages, opening it when it is not open yet.
        /// </summary>
        public static FrmHistoryChat Open(Friend friend)
        {
            var frm = Application.OpenForms.OfType<FrmHistoryChat>().FirstOrDefault(f => f.Friend.UserId == friend.UserId) ?? new FrmHistoryChat(friend);
            frm.Show();
            frm.Activate();
            return frm;
        }

        /// <summary>
        /// Opens at the newest message.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (pnlMessages.Controls.Count > 0)
            {
                pnlMessages.ScrollControlIntoView(pnlMessages.Controls[pnlMessages.Controls.Count - 1]);
            }
        }

        /// <summary>
        /// Adds the message's row at the end and scrolls to it.
        /// </summary>
        public UserChatItem AddMessage(MessageObject message)
        {
            var item = AddItem(pnlMessages, message);
            item.VideoPoint = pnlMessages;
            pnlMessages.ScrollControlIntoView(item);
            return item;
        }

        /// <summary>
        /// Adds the row of a message to the end of list, as wide as the list: its content, sender,
        /// avatar and time.
        /// </summary>
        internal static UserChatItem AddItem(Control list, MessageObject message)
        {
            // The list's font first: the row scales itself to its font, so its size is set after.
            var item = new UserChatItem { Margin = Padding.Empty, Font = list.Font };
            int width = list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4;
            item.Size = new Size(width, 80);
            item.AddToPannel(message, width);
            item.userName = message.fromUserName;
            item.Time = TimeUtils.ChatLastTime(message.timeSend);
            ImageLoader.Instance.DisplayAvatar(message.fromUserId, item.pboxHead);
            list.Controls.Add(item);
            WrapText(item);
            return item;
        }

        /// <summary>
        /// Breaks the lines of the row's text boxes again at their widths: Mono breaks them at the
        /// width a box has when its text is set, and a box added to a shown window keeps those lines.
        /// </summary>
        private static void WrapText(Control row)
        {
            foreach (Control child in row.Controls)
            {
                if (child is RichTextBox box)
                {
                    box.Width++;
                    box.Width--;
                }
                WrapText(child);
            }
        }

        /// <summary>
        /// Narrows the box to its text, within its maximum (or present) width.
        /// </summary>
        public static void Calc_PanelWidth(RichTextBoxEx richText)
        {
            int limit = richText.MaximumSize.Width > 0 ? richText.MaximumSize.Width : richText.Width;
            richText.Width = EQControlManager.MeasureText(richText.Text, richText.Font, limit, false).Width;
        }

        /// <summary>
        /// Sets BubbleWidth and BubbleHeight of a text message to the size of its text wrapped at width.
        /// </summary>
        public static void CalculateWidthAndHeight_Text(MessageObject message, int width)
        {
            EQControlManager.CalculateWidthAndHeight_Text(message, false, width);
        }

        /// <summary>
        /// Marks icon with the kind of file at content (its extension, coloured by type), or with a red
        /// packet ("12") or a transfer ("13").
        /// </summary>
        public static void TypeFileToImage(string content, Label icon)
        {
            if (content == "12" || content == "13")
            {
                icon.BackColor = content == "12" ? Color.FromArgb(230, 70, 60) : Color.FromArgb(250, 158, 59);
                icon.Text = content == "12" ? "红包" : "转账";
                return;
            }
            string ext = FileUtils.GetFileExtension(content).ToLowerInvariant();
            Color color;
            icon.BackColor = FileColors.TryGetValue(ext, out color) ? color : Color.DarkGray;
            icon.Text = ext.Length > 1 ? ext.Substring(1, Math.Min(4, ext.Length - 1)).ToUpperInvariant() : "FILE";
        }

        /// <summary>
        /// Opens the file at savePath when it is there; else downloads it from url to savePath, then
        /// tells where it is, or opens it when open.
        /// </summary>
        public static void DownFile(string savePath, string url, bool open)
        {
            if (File.Exists(savePath))
            {
                OpenFile(savePath);
                return;
            }
            HttpUtils.Instance.ShowTip("正在下载 " + FileUtils.GetFileName(savePath));
            Task.Run(() =>
            {
                try
                {
                    FileUtils.DownloadFile(url, savePath);
                    HttpUtils.Instance.Post(() =>
                    {
                        if (open)
                        {
                            OpenFile(savePath);
                        }
                        else
                        {
                            HttpUtils.Instance.ShowTip("已下载到 " + savePath);
                        }
                    });
                }
                catch (Exception ex) when (ex is WebException || ex is IOException)
                {
                    LogUtils.Error("download " + url + ": " + ex.Message);
                    HttpUtils.Instance.ShowTip("下载失败");
                }
            });
        }

        /// <summary>
        /// A left click on a video's thumbnail (its Tag the message) plays the video, downloading it first.
        /// </summary>
        public static void Vido_clike(object sender, MouseEventArgs e)
        {
            var message = (sender as Control)?.Tag as MessageObject;
            if (e.Button != MouseButtons.Left || message == null)
            {
                return;
            }
            DownFile(Applicate.LocalConfigData.VideoFolderPath + FileUtils.GetFileName(message.content), message.content, true);
        }

        internal static void OpenFile(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException)
            {
                LogUtils.Error("open " + path + ": " + ex.Message);
                HttpUtils.Instance.ShowTip("没有可以打开它的程序: " + path);
            }
        }
    }
}
