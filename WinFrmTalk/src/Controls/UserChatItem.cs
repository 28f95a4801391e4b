/*
 * Builds one row of a chat-history list: a sender name, a time, a round avatar and one body
 * control chosen by the message's type. AddToPannel reads MessageObject.type, places the body
 * control just under lblName and resizes the row to fit it. For text, file, image, GIF, video and
 * reply bodies it also calls BindMenuItemList, which attaches a copy/forward/collect context menu
 * and hooks MouseDown to ClickSelectItem. ClickSelectItem points the shared fields (richText,
 * pictureBoxImage, pictureBoxVideo, panel_file) at the control just pressed. CopyData then reads
 * richText for text messages, so copying a text selection depends on that MouseDown running before
 * the menu's Copy item.
 */
using CCWin.SkinControl;
using Newtonsoft.Json;
using RichTextBoxLinks;
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Helper;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.View;

namespace WinFrmTalk.Controls
{
    public partial class UserChatItem : UserControl
    {
        /// <summary>
        /// Only the voice handler reads this control, to place the player window near it on screen.
        /// If it is null, the player window is created and playback starts, but Show is never
        /// called.
        /// </summary>
        public Control VideoPoint;
        /// <summary>
        /// AddToPannel replaces this default instance with a new RichTextBoxEx for Text and Reply
        /// messages. CopyData reads the selection from whichever instance this field holds at that
        /// moment, and ClickSelectItem keeps it pointing at the box last pressed.
        /// </summary>
        private RichTextBoxEx richText = new RichTextBoxEx();
        /// <summary>
        /// The Image case replaces this box with an ImageViewx sized 120x120. ClickSelectItem
        /// reassigns it when an image body is pressed.
        /// </summary>
        public PictureBox pictureBoxImage = new PictureBox();
        /// <summary>
        /// Only ClickSelectItem assigns this field, through an 'as FilePanelLeft' cast on the
        /// pressed control.
        /// </summary>
        private FilePanelLeft panel_file = new FilePanelLeft();
        private Panel pnlReplay = new Panel();
        /// <summary>
        /// For image-text messages this holds the placeholder label text. Several other cases reset
        /// it to an empty string.
        /// </summary>
        private string content;
        /// <summary>
        /// Set by the Video case and again by ClickSelectItem when a video thumbnail is pressed.
        /// </summary>
        private ImageViewxVideo pictureBoxVideo;
        /// <summary>
        /// Each BindMenuItemList call replaces this with a new menu, so after AddToPannel it refers
        /// to the last menu built. Every bound control keeps its own menu through its ContextMenu
        /// property.
        /// </summary>
        public ContextMenu cm;
        /// <summary>
        /// InitializeComponent must run first because it creates lblName, lblDateTime and pboxHead.
        /// The handlers wired afterwards forward clicks on the name, time and avatar to this
        /// control's own Click and MouseClick events, so a container can treat the whole row as one
        /// target.
        /// </summary>
        public UserChatItem()
        {
            InitializeComponent();

            this.lblName.Click += new EventHandler(Parent_Click);
            this.lblDateTime.Click += new EventHandler(Parent_Click);
            this.pboxHead.Click += new EventHandler(Parent_Click);

            this.lblName.MouseClick += new MouseEventHandler(Parent_MouseClick);
            this.lblDateTime.MouseClick += new MouseEventHandler(Parent_MouseClick);
            this.pboxHead.MouseClick += new MouseEventHandler(Parent_MouseClick);
        }
        /// <summary>
        /// 发送者的名字
        /// </summary>
        public string userName
        {
            set
            {
                // The name is truncated with an ellipsis to fit 150 pixels in lblName's own font.
                // There is no getter, so the full name is not kept anywhere in this control.
                lblName.Text = EQControlManager.StrAddEllipsis(value, lblName.Font, 150);
            }
        }
        /// <summary>
        /// 时间
        /// </summary>
        public string Time
        {
            // Returns the label's text exactly as it is shown, with no parsing or formatting.
            get
            {
                return lblDateTime.Text;
            }

            // Stores the text as given. lblDateTime is anchored top-right with right alignment, so
            // longer values grow to the left.
            set
            {
                lblDateTime.Text = value;
            }
        }
        /// <summary>
        /// 获取上一个头像
        /// </summary>
        /// <returns></returns>
        public PictureBox GetInco()
        {
            // Returns the avatar control itself rather than an image. Setting its Image changes
            // what this row displays.
            return pboxHead;
        }
        /// <summary>
        ///单击事件相应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Parent_Click(object sender, EventArgs e)
        {
            // Raises this control's Click with the child's event args. Subscribers therefore
            // receive the UserChatItem as the sender, not the label or picture that was clicked.
            OnClick(e);
        }
        /// <summary>
        ///单击事件相应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Parent_MouseClick(object sender, MouseEventArgs e)
        {
            // Raises this control's MouseClick with the child's MouseEventArgs unchanged. The
            // coordinates in those args are still relative to the child control that was clicked.
            OnMouseClick(e);
        }
        /// <summary>
        /// Call this once per row, after the name and time are set, because most bodies are placed
        /// relative to lblName. crlWidth sets the row width and bounds how wide text may wrap. Most
        /// cases put the body at lblName's X and 5 pixels below it; with the designer values
        /// (57,10) and height 20 that is (57,35). Types with no case add nothing and keep the
        /// designer size of 564x80. Calling this a second time adds another body control.
        /// </summary>
        public void AddToPannel(MessageObject message, int crlWidth)
        {
            switch (message.type)
            {
                case kWCMessageType.ImageTextSingle:
                case kWCMessageType.ImageTextMany:
                    #region 多条图文
                    // The type picks one of two placeholder texts. The row height is not changed
                    // here, so the default 80-pixel row is used.
                    content = message.type == kWCMessageType.ImageTextMany ? "[多条图文]" : "[单条图文]";
                    Label lblTalkingInfo = new Label();
                    lblTalkingInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    lblTalkingInfo.Font = Applicate.myFont;
                    lblTalkingInfo.AutoSize = true;
                    lblTalkingInfo.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    lblTalkingInfo.BorderStyle = BorderStyle.None;
                    lblTalkingInfo.BackColor = Color.WhiteSmoke;
                    lblTalkingInfo.BringToFront();
                    lblTalkingInfo.Text = content;
                    lblTalkingInfo.Tag = message;
                    Controls.Add(lblTalkingInfo);
                    #endregion
                    break;
                case kWCMessageType.Text:
                    #region 文本
                    // A fresh box replaces the field so that a later CopyData reads this row's
                    // text.
                    richText = new RichTextBoxEx();
                    richText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    richText.Font = Applicate.myFont;
                    richText.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    richText.BorderStyle = BorderStyle.None;
                    richText.ScrollBars = RichTextBoxScrollBars.None;
                    richText.ReadOnly = true;
                    richText.BackColor = Color.WhiteSmoke;
                    richText.Multiline = true;
                    // The width cap keeps the box inside the row, and a height of 0 means no
                    // height limit. For example, crlWidth 564 minus X 57 gives a maximum width of
                    // 507.
                    richText.MaximumSize = new Size(crlWidth - richText.Location.X, 0);
                    richText.BringToFront();
                    richText.Text = message.content;
                    richText.Tag = message;
                    richText.SetReadMode();
                    richText.DetectUrls = true;
                    FrmHistoryChat.Calc_PanelWidth(richText);
                    // When a link is clicked, the message returned by CopyMessage gets the link
                    // text as its content and is passed to a new FrmBrowser. The row's own message
                    // keeps its original content.
                    richText.LinkClicked += (sender, e) =>
                    {
                        MessageObject msg = message.CopyMessage();
                        msg.content = e.LinkText;
                        FrmBrowser frmBrowser = new FrmBrowser();
                        frmBrowser.BrowserShow(msg, false);
                    };
                    // The bubble size fields are cleared, then CalculateWidthAndHeight_Text is
                    // given the row width less 60 pixels. The box size below is read back from
                    // those same fields.
                    message.BubbleWidth = 0;
                    message.BubbleHeight = 0;
                    EQControlManager.CalculateWidthAndHeight_Text(message, false, crlWidth - 60);
                    // Read-and-delete messages use a fixed width of 220, with only the height
                    // taken from the calculation. They also get no context menu (see below).
                    if (message.isReadDel == 1)
                    {
                        richText.Size = new Size(220, message.BubbleHeight);
                    }
                    else
                    {
                        richText.Size = new Size(message.BubbleWidth, message.BubbleHeight);
                    }
                    // The row is the text height plus 55 pixels, which leaves room for the name
                    // line above the text. For example, a 40-pixel-high text gives a 95-pixel row.
                    // skinLine1 is anchored to the bottom, so it stays 10 pixels above the bottom
                    // edge, as in the 80-pixel designer layout.
                    Size = new Size(crlWidth, richText.Height + 55);
                    Controls.Add(richText);
                    if (message.isReadDel != 1)
                    {
                        BindMenuItemList(richText, message);
                    }
                    #endregion
                    break;
                case kWCMessageType.File:
                    #region 文件
                    // The file card is 380 pixels wide and placed at lblName's own position.
                    // lblName is hidden below, so the card takes the name's place.
                    UserFileLeft userFileLeft = new UserFileLeft();
                    userFileLeft.Size = new Size(380, userFileLeft.Size.Height);
                    userFileLeft.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    userFileLeft.Cursor = Cursors.Hand;
                    string fileName2 = FileUtils.GetFileName(message.fileName);
                    // A non-empty signature replaces the file name taken from the path. The result
                    // is then cut with an ellipsis to 300 pixels in the card's font.
                    fileName2 = string.IsNullOrEmpty(message.signature) ? fileName2 : message.signature;
                    fileName2 = EQControlManager.StrAddEllipsis(fileName2, userFileLeft.lab_fileName.Font, 300);
                    userFileLeft.lab_fileName.Text = fileName2;
                    // The second line shows the formatted file size followed by the sender's name.
                    userFileLeft.lab_fileSize.Text = UIUtils.FromatFileSize(message.fileSize) + " " + message.fromUserName;
                    userFileLeft.Location = new Point(lblName.Location.X, lblName.Location.Y);
                    userFileLeft.BringToFront();
                    userFileLeft.Tag = message;
                    FrmHistoryChat.TypeFileToImage(message.content, userFileLeft.lab_icon);
                    lblName.Visible = false;
                    // Handlers go on the card's children and their children, two levels deep, but
                    // not on the card itself. Clicks on any visible part of the card are handled,
                    // while controls nested deeper get no handler. A left click builds
                    // RoomFileFolderPath plus LocalFileName(content), downloads the file if it is
                    // missing, and opens it otherwise.
                    foreach (Control control in userFileLeft.Controls)
                    {
                        control.MouseClick += (sender, e) =>
                        {
                            if (e.Button == MouseButtons.Left)
                            {
                                string fullName = Applicate.LocalConfigData.RoomFileFolderPath + LocalFileName(message.content);
                                if (!File.Exists(fullName))
                                {
                                    FrmHistoryChat.DownFile(fullName, message.content, false);
                                }
                                else
                                {
                                    FrmHistoryChat.OpenFile(fullName);
                                }
                            }
                        };
                        if (control.Controls.Count > 0)
                        {
                            foreach (Control childcontrol in control.Controls)
                            {
                                childcontrol.MouseClick += (sender, e) =>
                                {
                                    if (e.Button == MouseButtons.Left)
                                    {
                                        string fullName = Applicate.LocalConfigData.RoomFileFolderPath + LocalFileName(message.content);
                                        if (!File.Exists(fullName))
                                        {
                                            FrmHistoryChat.DownFile(fullName, message.content, false);
                                        }
                                        else
                                        {
                                            FrmHistoryChat.OpenFile(fullName);
                                        }
                                    }
                                };
                            }
                        }
                    }
                    Controls.Add(userFileLeft);
                    // File rows have a fixed height of 97 pixels.
                    Size = new Size(crlWidth, 97);
                    BindMenuItemList(userFileLeft, message);
                    #endregion
                    break;
                case kWCMessageType.Image:
                    #region 图片
                    content = "";
                    Size = new Size(crlWidth, 175);
                    // The image body is a fixed 120x120 ImageViewx in a 175-pixel row; Zoom mode
                    // keeps the picture's aspect ratio inside it.
                    pictureBoxImage = new ImageViewx();
                    pictureBoxImage.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5); ;
                    pictureBoxImage.Size = new Size(120, 120);
                    // The loader runs this callback with the bitmap and its file path.
                    // Image.FromFile keeps the file locked until it is disposed, so the picture is
                    // re-encoded as a GIF into a MemoryStream and the file image is disposed. The
                    // stream is left open because an image created with Image.FromStream needs its
                    // stream for as long as the image lives.
                    ImageLoader.Instance.Load(message.content).
                        NoCache().
                        Into((Bitmap bitmap, string path) =>
                        {
                            if (!BitmapUtils.IsNull(bitmap))
                            {
                                pictureBoxImage.SizeMode = PictureBoxSizeMode.Zoom;
                                var ilo = Image.FromFile(path);
                                MemoryStream ms = new MemoryStream();
                                ilo.Save(ms, ImageFormat.Gif);
                                pictureBoxImage.Image = Image.FromStream(ms);
                                ilo.Dispose();
                            }
                        });
                    pictureBoxImage.Dock = DockStyle.None;
                    // ClickSelectItem reads Tag as a MessageObject, so every control passed to
                    // BindMenuItemList must carry the message in its Tag.
                    pictureBoxImage.Name = message.messageId;
                    pictureBoxImage.Tag = message;
                    pictureBoxImage.Cursor = Cursors.Hand;
                    Controls.Add(pictureBoxImage);
                    BindMenuItemList(pictureBoxImage, message);
                    #endregion
                    break;
                case kWCMessageType.Gif:
                    #region 动画表情
                    content = "";
                    Size = new Size(crlWidth, 175);
                    var pic_gif = new PictureBox();
                    pic_gif.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5); ;
                    pic_gif.Size = new Size(120, 120);
                    pic_gif.SizeMode = PictureBoxSizeMode.Zoom;
                    // Content containing "http" is treated as a remote address and loaded the same
                    // way as an image. Any other value is taken as a file name inside
                    // GifFolderPath and loaded straight into the box.
                    if (message.content.Contains("http"))
                    {
                        ImageLoader.Instance.Load(message.content).
                       NoCache().
                       Into((Bitmap bitmap, string path) =>
                       {
                           if (!BitmapUtils.IsNull(bitmap))
                           {
                               pic_gif.SizeMode = PictureBoxSizeMode.Zoom;
                               var ilo = Image.FromFile(path);
                               MemoryStream ms = new MemoryStream();
                               ilo.Save(ms, ImageFormat.Gif);
                               pic_gif.Image = Image.FromStream(ms);
                               ilo.Dispose();
                           }
                       });
                    }
                    else
                    {
                        ImageLoader.Instance.Load(Applicate.LocalConfigData.GifFolderPath + message.content).NoCache().Into(pic_gif);
                    }
                    pic_gif.SizeMode = PictureBoxSizeMode.Zoom;
                    pic_gif.Dock = DockStyle.None;
                    pic_gif.Name = message.messageId;
                    pic_gif.Tag = message;
                    Controls.Add(pic_gif);
                    BindMenuItemList(pic_gif, message);
                    #endregion
                    break;
                case kWCMessageType.Video:
                    #region 小视频
                    Size = new Size(crlWidth, 175);
                    // The video body is a 130x130 thumbnail. Clicks go to
                    // FrmHistoryChat.Vido_clike, which receives this box as the sender with the
                    // message in its Tag.
                    pictureBoxVideo = new ImageViewxVideo();
                    pictureBoxVideo.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    pictureBoxVideo.Size = new Size(130, 130);
                    pictureBoxVideo.Tag = message;
                    ThubImageLoader.Instance.LoadImage(message.content, pictureBoxVideo);
                    pictureBoxVideo.MouseClick += FrmHistoryChat.Vido_clike;
                    Controls.Add(pictureBoxVideo);
                    BindMenuItemList(pictureBoxVideo, message);
                    #endregion
                    break;
                case kWCMessageType.Location:
                    #region 地理位置
                    content = "";
                    Size = new Size(crlWidth, 150);
                    // Unlike the other bodies, this panel's Tag holds only the message id string,
                    // and it is never passed to BindMenuItemList, so it has no context menu. The
                    // caption label shows message.objectId.
                    Panel pnlLocation = new Panel();
                    pnlLocation.Cursor = Cursors.Hand;
                    pnlLocation.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    pnlLocation.Tag = message.messageId;
                    PictureBox pic_image = new PictureBox();
                    pic_image.Size = new Size(196, 70);
                    pic_image.Location = new Point(1, 1);
                    pic_image.SizeMode = PictureBoxSizeMode.StretchImage;
                    pic_image.Dock = DockStyle.Top;
                    ImageLoader.Instance.Load(message.content).NoCache().Into((Bitmap bitmap, string path) =>
                    {
                        if (!BitmapUtils.IsNull(bitmap))
                        {
                            pic_image.BackgroundImageLayout = ImageLayout.Zoom;
                            // The map preview is clipped to the size the picture box has when the
                            // callback runs, nominally 196x70. Because the picture is docked to
                            // the top, its width follows the panel.
                            pic_image.BackgroundImage = EQControlManager.ClipImage(bitmap, pic_image.Width, pic_image.Height, true);
                        }
                    });
                    pnlLocation.Controls.Add(pic_image);
                    Label lab_location = new Label();
                    lab_location.BackColor = Color.White;
                    lab_location.Text = message.objectId;
                    lab_location.TextAlign = ContentAlignment.MiddleCenter;
                    lab_location.AutoSize = false;
                    lab_location.Size = new Size(200, 22);
                    lab_location.Location = new Point(1, 71);
                    pnlLocation.Controls.Add(lab_location);
                    // The panel is 200 pixels wide and 70 + 22 = 92 pixels high; the caption at y
                    // 71 sits directly under the picture.
                    pnlLocation.Size = new Size(200, pic_image.Height + lab_location.Height);
                    Controls.Add(pnlLocation);
                    pic_image.MouseClick += (sender, e) =>
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            FrmBrowser frmBrowser = new FrmBrowser();
                            frmBrowser.BrowserShow(message, false);
                        }
                    };
                    #endregion
                    break;
                case kWCMessageType.History:
                    #region 历史记录
                    // This label sits at a fixed y of 40 rather than below the name.
                    // LanguageXmlUtils supplies its text, with the second argument as the
                    // fallback.
                    Size = new Size(crlWidth, 81);
                    Label lblHistory = new Label();
                    lblHistory.Font = Applicate.myFont;
                    lblHistory.AutoSize = false;
                    lblHistory.Size = new Size(150, 26);
                    lblHistory.Location = new Point(lblName.Location.X, 40);
                    lblHistory.Text = LanguageXmlUtils.GetValue("History", "[聊天记录]");
                    Controls.Add(lblHistory);
                    lblHistory.Cursor = Cursors.Hand;
                    lblHistory.MouseClick += (sender, e) =>
                    {
                    };
                    #endregion
                    break;
                case kWCMessageType.Voice:
                    #region 语音
                    // Voice rows are 100 pixels high. The duration is padded rather than split
                    // into minutes; for example, timeLen 7 shows as 00:07.
                    Size = new Size(crlWidth, 100);
                    UserFileLeft userVoice = new UserFileLeft();
                    userVoice.Cursor = Cursors.Hand;
                    userVoice.lab_fileName.Text = LanguageXmlUtils.GetValue("Voice", "语音");
                    userVoice.lab_fileSize.Text = "00:" + message.timeLen.ToString().PadLeft(2, '0');
                    userVoice.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);

                    FrmHistoryChat.TypeFileToImage(message.content, userVoice.lab_icon);
                    // If a FrmvoiceTest window already exists, it is only activated and this
                    // message is not played. A GetDevicde result of true shows the no-device tip
                    // and stops. The player receives a new MessageObject carrying only content,
                    // fileSize and timeLen.
                    userVoice.MouseDown += (object sen, MouseEventArgs eve) =>
                    {
                        FrmvoiceTest frmComtrolTest = Applicate.GetWindow<FrmvoiceTest>();
                        if (frmComtrolTest == null)
                        {
                            frmComtrolTest = new FrmvoiceTest();
                        }
                        else
                        {
                            frmComtrolTest.Activate();
                            return;
                        }
                        if (frmComtrolTest.GetDevicde())
                        {
                            HttpUtils.Instance.ShowTip("未发现音频播放设备");
                            return;
                        }
                        frmComtrolTest.userVoiceplayer1.PlayVoice(new MessageObject()
                        {
                            content = message.content,
                            fileSize = message.fileSize,
                            timeLen = message.timeLen
                        });
                        if (VideoPoint != null)
                        {
                            Point point = VideoPoint.PointToScreen(VideoPoint.Location);
                            frmComtrolTest.Location = new Point(point.X - VideoPoint.Location.X, point.Y - 20);
                            frmComtrolTest.BringToFront();
                            frmComtrolTest.Show();
                        }
                    };
                    // For voice, red-packet and transfer rows, the row's own Tag holds the display
                    // text, not the message.
                    Tag = userVoice.lab_fileName.Text;
                    Controls.Add(userVoice);
                    userVoice.BringToFront();
                    #endregion
                    break;
                case kWCMessageType.Reply:
                    #region 回复
                    // The text size comes from CalculateWidthAndHeight_Reply at a width of 380,
                    // under the "richTextBox" key. message.objectId holds the replied-to message
                    // as JSON, which is deserialized only to read its sender's name.
                    Size contentSize = EQControlManager.CalculateWidthAndHeight_Reply(message, false, 380)["richTextBox"];
                    Panel pnaReply = new Panel();
                    pnaReply.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Label lblReply = new Label();
                    lblReply.Location = new Point(0, 4);
                    lblReply.AutoSize = false;
                    lblReply.Size = new Size(200, 20);
                    var replyMsg = JsonConvert.DeserializeObject<MessageObject>(message.objectId);
                    lblReply.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                    lblReply.ForeColor = ColorTranslator.FromHtml("#999999");
                    // The localized template has %s replaced with the replied-to sender. The
                    // fallback text already contains the name, so the Replace only changes the
                    // localized form.
                    lblReply.Text = LanguageXmlUtils.GetValue("history_reply", "回复  " + replyMsg.fromUserName + ": ", true).Replace("%s", replyMsg.fromUserName);
                    richText = new RichTextBoxEx();
                    richText.Location = new Point(0, 20);
                    richText.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                    richText.Size = new Size(contentSize.Width, contentSize.Height);
                    richText.BorderStyle = BorderStyle.None;
                    richText.ScrollBars = RichTextBoxScrollBars.None;
                    richText.ReadOnly = true;
                    richText.BackColor = Color.WhiteSmoke;
                    richText.Multiline = true;
                    richText.Text = message.content;
                    richText.Tag = message;
                    richText.DetectUrls = true;
                    FrmHistoryChat.Calc_PanelWidth(richText);
                    pnaReply.Controls.Add(lblReply);
                    pnaReply.Controls.Add(richText);
                    // The panel is the text height plus the 20-pixel reply label, and the row adds
                    // 50 more. For example, 40-pixel-high text gives a 60-pixel panel and a
                    // 110-pixel row.
                    pnaReply.Size = new Size(crlWidth, richText.Height + lblReply.Height);
                    Controls.Add(pnaReply);

                    //计算控件大小
                    Size = new Size(crlWidth, pnaReply.Height + 50);

                    //richtextbox添加属性监听
                    richText.LinkClicked += (sender, e) =>
                    {
                        MessageObject msg = message.CopyMessage();
                        msg.content = e.LinkText;
                        FrmBrowser frmBrowser = new FrmBrowser();
                        frmBrowser.BrowserShow(msg, false);
                    };
                    //元素属性监听
                    BindMenuItemList(richText, message);
                    #endregion
                    break;
                case kWCMessageType.RedPacket:
                    #region 红包
                    Size = new Size(crlWidth, 100);
                    UserFileLeft userRedbag = new UserFileLeft();
                    // The card's name label is moved down 8 pixels, made 30 pixels high and given
                    // a 21-pixel font so the content shows as one large line. The size label is
                    // hidden and the icon comes from a fixed key passed to TypeFileToImage. No
                    // menu or click handler is attached.
                    userRedbag.lab_fileName.Location = new Point(userRedbag.lab_fileName.Location.X, userRedbag.lab_fileName.Location.Y + 8);
                    userRedbag.lab_fileName.Size = new Size(userRedbag.lab_fileName.Size.Width, 30);
                    userRedbag.lab_fileName.Font = new System.Drawing.Font("微软雅黑", 21F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                    userRedbag.Cursor = Cursors.Hand;
                    userRedbag.lab_fileName.Text = message.content;
                    userRedbag.lab_fileSize.Visible = false;
                    userRedbag.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    FrmHistoryChat.TypeFileToImage("12", userRedbag.lab_icon);
                    Tag = userRedbag.lab_fileName.Text;
                    Controls.Add(userRedbag);
                    #endregion
                    break;
                case kWCMessageType.TRANSFER:
                    #region 转账
                    Size = new Size(crlWidth, 100);
                    // This is laid out like the red-packet card, but with a 28-pixel label and a
                    // different fixed icon key. It also gets no menu or click handler.
                    UserFileLeft userTRANSFER = new UserFileLeft();
                    userTRANSFER.Cursor = Cursors.Hand;
                    userTRANSFER.lab_fileName.Location = new Point(userTRANSFER.lab_fileName.Location.X, userTRANSFER.lab_fileName.Location.Y + 8);
                    userTRANSFER.lab_fileName.Size = new Size(userTRANSFER.lab_fileName.Size.Width, 28);
                    userTRANSFER.lab_fileName.Font = new Font("微软雅黑", 21F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
                    userTRANSFER.lab_fileName.Text = message.content;
                    userTRANSFER.lab_fileSize.Visible = false;
                    userTRANSFER.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    FrmHistoryChat.TypeFileToImage("13", userTRANSFER.lab_icon);
                    Tag = userTRANSFER.lab_fileName.Text;
                    Controls.Add(userTRANSFER);
                    #endregion
                    break;
                case kWCMessageType.Type_Dice:
                    #region 骰子表情
                    // Dice, rock-paper-scissors, invite, share and call-cancel messages show only
                    // a bracketed placeholder in an 80-pixel row. They have no menu and no click
                    // handling.
                    content = "";
                    Size = new Size(crlWidth, 80);
                    LabelEx lblDice = new LabelEx();
                    lblDice.Font = Applicate.myFont;
                    lblDice.Text = "[表情]";
                    lblDice.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Controls.Add(lblDice);
                    #endregion
                    break;
                case kWCMessageType.Type_Rps:
                    #region 石头剪刀布表情
                    content = "";
                    Size = new Size(crlWidth, 80);
                    LabelEx lblRps = new LabelEx();
                    lblRps.Font = Applicate.myFont;
                    lblRps.Text = "[表情]";
                    lblRps.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Controls.Add(lblRps);
                    #endregion
                    break;
                case kWCMessageType.RoomVerityConfirm:
                    #region 群组邀请
                    content = "";
                    Size = new Size(crlWidth, 80);
                    LabelEx lblInviteRoom = new LabelEx();
                    lblInviteRoom.Font = Applicate.myFont;
                    lblInviteRoom.Text = "[群组邀请]";
                    lblInviteRoom.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Controls.Add(lblInviteRoom);
                    #endregion
                    break;
                case kWCMessageType.LiveShare:
                    #region 直播分享
                    content = "";
                    Size = new Size(crlWidth, 80);
                    LabelEx lblLiveShare = new LabelEx();
                    lblLiveShare.Font = Applicate.myFont;
                    lblLiveShare.Text = "[直播分享]";
                    lblLiveShare.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Controls.Add(lblLiveShare);
                    #endregion
                    break;
                case kWCMessageType.MeetingGroupShare:
                    #region 群组分享
                    content = "";
                    Size = new Size(crlWidth, 80);
                    LabelEx lblMeetingGroupShare = new LabelEx();
                    lblMeetingGroupShare.Font = Applicate.myFont;
                    lblMeetingGroupShare.Text = "[群会议邀请]";
                    lblMeetingGroupShare.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Controls.Add(lblMeetingGroupShare);
                    #endregion
                    break;
                case kWCMessageType.AudioChatCancel:
                    #region 音频请求取消
                    content = "";
                    Size = new Size(crlWidth, 80);
                    LabelEx lblMessage = new LabelEx();
                    // This is the only placeholder label set to AutoSize, so its longer text is
                    // not cut at the default label width.
                    lblMessage.AutoSize = true;
                    lblMessage.Font = Applicate.myFont;
                    lblMessage.Text = "[取消了语音通话]";
                    lblMessage.Location = new Point(lblName.Location.X, lblName.Location.Y + lblName.Height + 5);
                    Controls.Add(lblMessage);
                    #endregion
                    break;
                // Unhandled types add no body, and the row keeps its designer size.
                default:
                    break;
            }
        }
        /// <summary>
        /// 取下载地址中的文件名，不含任何目录部分
        /// </summary>
        private static string LocalFileName(string url)
        {
            // FileUtils.GetFileName's result is cut after its last '\\', '/' or ':', so only the
            // final segment remains. For example, "a/b\\c.txt" becomes "c.txt". A null or empty
            // name is returned unchanged, and "." or ".." becomes "". Joined to
            // RoomFileFolderPath, the result therefore names an entry directly in that folder.
            string name = FileUtils.GetFileName(url);
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            name = name.Substring(name.LastIndexOfAny(new[] { '\\', '/', ':' }) + 1);
            if (name == "." || name == "..")
            {
                return "";
            }
            return name;
        }
        /// <summary>
        /// 绑定菜单内容
        /// </summary>
        /// <param name="item"></param>
        /// <param name="message"></param>
        public void BindMenuItemList(Control item, MessageObject message)
        {
            #region 菜单按钮复制
            // Copy runs CopyData and then shows the success tip.
            MenuItem copy = new MenuItem(LanguageXmlUtils.GetValue("copy", "复制"), new EventHandler(
                (object sen, EventArgs eve) =>
                {
                    CopyData(message);
                    HttpUtils.Instance.ShowTip("复制成功");
                }));
            #endregion
            #region 菜单按钮转发
            MenuItem forward = new MenuItem(LanguageXmlUtils.GetValue("forward", "转发"),
            (sen, eve) =>
            {
                ForwardMessage(message);
            });
            #endregion
            #region 菜单按钮收藏
            MenuItem collect = new MenuItem(LanguageXmlUtils.GetValue("collect", "收藏"),
            (sen, eve) =>
            {
                CollectUtils.CollectMessage(message);
            });
            #endregion


            // A new menu is built for every bound control. Collect is added only when
            // UIUtils.IsNull reports srvId as null. ForwardMessage uses the same srvId test to
            // choose between the friend list and the server list.
            cm = new ContextMenu();
            cm.MenuItems.Add(copy);
            cm.MenuItems.Add(forward);

            if (UIUtils.IsNull(message.srvId))
            {
                cm.MenuItems.Add(collect);
            }

            item.ContextMenu = cm;
            // A right-button MouseDown fires before the context menu opens, so ClickSelectItem has
            // already pointed the fields at this control when Copy runs.
            item.MouseDown += ClickSelectItem;
        }



        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="msg"></param>
        private void CopyData(MessageObject msg)
        {
            // A null message copies nothing.
            if (null == msg)
            {
                return;
            }
            switch (msg.type)
            {
                case kWCMessageType.Image:
                    #region 图片
                    // GIF images are copied as a file drop of the cached file in ImageFolderPath,
                    // and a missing file copies nothing. Other images prefer the local
                    // msg.fileName, then fall back to the cached copy. They are placed with copy
                    // set to true, so they stay on the clipboard after the app exits, and the call
                    // retries 3 times with 200 ms between tries.
                    if (FileUtils.IsGif(msg.content))
                    {
                        var filename = FileUtils.GetFileName(msg.content);
                        var fullFilename = Applicate.LocalConfigData.ImageFolderPath + filename;
                        if (!File.Exists(fullFilename))
                        {
                            return;
                        }
                        Clipboard.SetFileDropList(new StringCollection() { fullFilename });
                    }
                    else
                    {
                        Image image = null;
                        if (File.Exists(msg.fileName))
                        {
                            image = Image.FromFile(msg.fileName);
                        }
                        else
                        {
                            var filename = FileUtils.GetFileName(msg.content);
                            var fullFilename = Applicate.LocalConfigData.ImageFolderPath + filename;
                            if (File.Exists(fullFilename))
                            {
                                image = Image.FromFile(fullFilename);
                            }
                        }
                        if (BitmapUtils.IsNull(image))
                        {
                            return;
                        }
                        Clipboard.Clear();
                        Clipboard.SetDataObject(image, true, 3, 200);
                    }
                    break;
                #endregion
                case kWCMessageType.Text:
                    #region 文本
                    Clipboard.Clear();
                    string text = "";
                    // With no selection, the whole message content, trimmed, is copied from
                    // richText's Tag. Otherwise the selected RTF is loaded into a temporary
                    // RichTextBox to get plain text. Both paths read the richText field rather
                    // than msg, so they rely on ClickSelectItem having set it.
                    if (string.IsNullOrEmpty(richText.SelectedRtf))
                    {
                        if (richText.Tag is MessageObject messageInfo)
                        {
                            text = messageInfo.content.Trim();
                        }
                    }
                    else
                    {
                        var rtbHistory = new RichTextBox();
                        rtbHistory.Rtf = richText.SelectedRtf;
                        text = rtbHistory.Text;
                        rtbHistory.Dispose();
                    }
                    Clipboard.SetText(text);
                    break;
                #endregion
                case kWCMessageType.Reply:
                    #region 回复
                    // Reply messages always copy the whole content; any selection in the box is
                    // ignored.
                    Clipboard.Clear();
                    Clipboard.SetText(msg.content);
                    break;
                #endregion
                case kWCMessageType.File:
                    #region 文件
                    // The local msg.fileName is tried first, then RoomFileFolderPath plus
                    // LocalFileName(content). If neither exists, a tip is shown and the clipboard
                    // is left untouched.
                    string fileFullName = msg.fileName;
                    if (!File.Exists(fileFullName))
                    {
                        fileFullName = Applicate.LocalConfigData.RoomFileFolderPath + LocalFileName(msg.content);
                        if (!File.Exists(fileFullName))
                        {
                            HttpUtils.Instance.ShowTip("文件不存在，无法复制！");
                            return;
                        }
                    }

                    StringCollection fileCollect = new StringCollection();
                    fileCollect.Add(fileFullName);
                    Clipboard.SetFileDropList(fileCollect);
                    break;
                #endregion
                case kWCMessageType.Video:
                    #region 视频
                    // Videos fall back to VideoFolderPath plus FileUtils.GetFileName(content).
                    // Unlike files, the name is not passed through LocalFileName.
                    string fileFullName2 = msg.fileName;
                    if (!File.Exists(fileFullName2))
                    {
                        fileFullName2 = Applicate.LocalConfigData.VideoFolderPath + FileUtils.GetFileName(msg.content);
                        if (!File.Exists(fileFullName2))
                        {
                            HttpUtils.Instance.ShowTip("视频文件不存在，无法复制！");
                            return;
                        }
                    }

                    StringCollection fileCollect2 = new StringCollection();
                    fileCollect2.Add(fileFullName2);
                    Clipboard.Clear();
                    Clipboard.SetFileDropList(fileCollect2);
                    break;
                    #endregion
                default:
                    break;
            }
        }
        /// <summary>
        /// 转发
        /// </summary>
        /// <param name="message"></param>
        private void ForwardMessage(MessageObject message)
        {
            // Only one friend selector may be open at a time. An existing selector is brought to
            // the front, a tip is shown on FrmMain or FrmReception depending on srvId, and the
            // method returns without forwarding.
            FrmFriendSelect frmfriend = Applicate.GetWindow<FrmFriendSelect>();
            if (frmfriend != null)
            {
                frmfriend.Show();
                frmfriend.BringToFront();
                if (UIUtils.IsNull(message.srvId))
                {
                    Applicate.GetWindow<FrmMain>().ShowTipBox("当前已有好友选择器正在使用，请关闭后再尝试");
                }
                else
                {
                    Applicate.GetWindow<FrmReception>().ShowTipBox("当前已有好友选择器正在使用，请关闭后再尝试");
                }
                return;
            }
            frmfriend = new FrmFriendSelect();
            if (UIUtils.IsNull(message.srvId))
            {
                // Messages without srvId list friends, passing 1 to LoadFriendsData; the others
                // load the server list.
                frmfriend.LoadFriendsData(1);
            }
            else
            {
                frmfriend.LoadServerListData();
            }
            // On confirm, the selector is popped and each chosen entry is checked. The message is
            // forwarded only where CollectUtils.EnableForward returns false. When the target is
            // the chat currently open, the returned message is published under
            // "update_normal_message" so that chat can show it.
            frmfriend.AddConfrmListener((dis) =>
            {
                HttpUtils.Instance.PopView(frmfriend);
                foreach (var item in dis)
                {
                    if (!CollectUtils.EnableForward(item.Value))
                    {
                        MessageObject vmodel = WelleTecManager.SendForwardMessage(item.Value, message);
                        if (Applicate.IsChatFriend(item.Value.UserId))
                        {
                            Messenger.Default.Send<MessageObject>(vmodel, "update_normal_message");
                        }
                    }
                }
            });
        }
        /// <summary>
        /// 选择点击某个判断
        /// </summary>
        private void ClickSelectItem(object sender, EventArgs e)
        {
            // The pressed control's Tag is read as the message, and its type decides which field
            // is updated through an 'as' cast. GIF and every other unlisted type change no field.
            MessageObject message = (sender as Control).Tag as MessageObject;
            if (message.type == kWCMessageType.Image)
            {
                pictureBoxImage = (sender as PictureBox);
            }
            else if (message.type == kWCMessageType.Text)
            {
                richText = (sender as RichTextBoxEx);
            }
            else if (message.type == kWCMessageType.Video)
            {
                pictureBoxVideo = (sender as ImageViewxVideo);
            }
            else if (message.type == kWCMessageType.File)
            {
                panel_file = (sender as FilePanelLeft);
            }
            else if (message.type == kWCMessageType.Reply)
            {
                richText = (sender as RichTextBoxEx);
            }
        }
    }
}
