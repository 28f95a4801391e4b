/*
 * Builds the rows of a visitor-waiting message list: one UserChatItem per MessageObject, with an
 * inner control chosen by the message type. OnCreateControl and OnMeasureHeight both derive widths
 * from waitVisitorMsg.xListView, so waitVisitorMsg must be set before the list asks for rows. For
 * Text, Image, Gif, Video, Location, File and History messages, the height OnMeasureHeight reports
 * equals the size OnCreateControl gives the row. The message list is held by reference from
 * BindFriendData, and RemoveData deletes from it directly. Click handlers on the inner controls
 * open a browser, a history window or a file download.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RichTextBoxLinks;
using WinFrmTalk.Controls;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;

#endregion

namespace WinFrmTalk.View.list
{
    /// <summary>
    ///     访客等待消息
    /// </summary>
    public class WaitMsgAdapter : IBaseAdapter
    {
        /// <summary>
        /// Null until BindFriendData is called. GetItemCount returns 0 then, but OnCreateControl,
        /// OnMeasureHeight and RemoveData index into it and need it set.
        /// </summary>
        private List<MessageObject> datas;

        /// <summary>
        ///     访客消息
        /// </summary>
        public WaitVisitorMsg waitVisitorMsg { get; set; }

        public void BindFriendData(List<MessageObject> data)
        {
            datas = data;
        }

        public override int GetItemCount()
        {
            if (datas != null)
            {
                return datas.Count;
            }

            return 0;
        }

        public override Control OnCreateControl(int index)
        {
            // The row width is the list width less 20 and 33 pixels; a 500-wide list gives 447.
            // Text bubbles are measured against a further 60 less (387), the same width
            // OnMeasureHeight uses, so the two heights agree.
            int width = waitVisitorMsg.xListView.Width - 20 - 33;
            MessageObject message = datas[index];
            // The list's font first: the row scales itself to its font, so its size is set after.
            var chatItem = new UserChatItem { Font = waitVisitorMsg.xListView.Font };
            string content = message.content;
            //处理阅后即焚消息
            if (message.isReadDel == 1)
            {
                content = "[阅后即焚消息]";
            }

            switch (message.type)
            {
                case kWCMessageType.Text:
                    // Each Text row gets its own new box. The field keeps only the one created
                    // last, so it does not refer to any earlier row.
                    richText = new RichTextBoxEx();
                    richText.Anchor = (AnchorStyles.Top |
                                       AnchorStyles.Left | AnchorStyles.Right);
                    richText.Font = new Font("微软雅黑", 10f);
                    richText.Location = new Point(chatItem.lblName.Location.X,
                        chatItem.lblName.Location.Y + chatItem.lblName.Height + 5);
                    richText.BorderStyle = BorderStyle.None;
                    richText.ScrollBars = RichTextBoxScrollBars.None;
                    richText.ReadOnly = true;
                    richText.BackColor = Color.WhiteSmoke;
                    richText.Multiline = true;
                    // A MaximumSize height of 0 leaves the height unlimited. The width is capped
                    // at the row width minus the box's left offset.
                    richText.MaximumSize = new Size(width - richText.Location.X, 0);
                    richText.BringToFront();
                    richText.Text = content;
                    richText.Tag = message;
                    richText.SetReadMode();
                    richText.DetectUrls = true;
                    // The handler works on a copy of the message, so the stored message keeps its
                    // own content while the copy carries the clicked link to the browser.
                    richText.LinkClicked += (sender, e) =>
                    {
                        MessageObject msg = message.CopyMessage();
                        msg.content = e.LinkText;
                        FrmBrowser frmBrowser = new FrmBrowser();
                        frmBrowser.BrowserShow(msg, false);
                    };
                    // This call fills BubbleWidth and BubbleHeight on the message, and the size
                    // chosen next reads them.
                    FrmHistoryChat.CalculateWidthAndHeight_Text(message, width - 60);

                    if (message.isReadDel == 1)
                    {
                        richText.Size = new Size(220, message.BubbleHeight);
                    }
                    else
                    {
                        richText.Size = new Size(message.BubbleWidth + 15, message.BubbleHeight);
                    }

                    // The row is the bubble height plus 55, the same sum OnMeasureHeight returns
                    // for Text.
                    chatItem.Size = new Size(width, richText.Height + 55);
                    chatItem.Controls.Add(richText);
                    break;
                case kWCMessageType.File:
                    UserFileLeft panel = new UserFileLeft();
                    panel.Cursor = Cursors.Hand;
                    string fileName = FileUtils.GetFileName(message.fileName);
                    panel.lab_fileName.Text = fileName;
                    panel.lab_fileSize.Text = UIUtils.FromatFileSize(message.fileSize) +
                                              " " + message.fromUserName;
                    // Unlike the other types, the file panel sits at the name label's own top-left
                    // rather than below it, which is why the label is hidden next.
                    panel.Location = new Point(chatItem.lblName.Location.X, chatItem.lblName.Location.Y);
                    panel.BringToFront();
                    panel.Tag = message;
                    FrmHistoryChat.TypeFileToImage(message.content, panel.lab_icon);

                    chatItem.lblName.Visible = false;
                    // Left-click handlers go on each child of the panel and on each of that
                    // child's own children: two levels down, not on the panel itself. Every one
                    // downloads to the room file folder under the file name taken from
                    // message.content.
                    foreach (Control item in panel.Controls)
                    {
                        item.MouseClick += (sender, e) =>
                        {
                            if (e.Button == MouseButtons.Left)
                            {
                                FrmHistoryChat.DownFile(Applicate.LocalConfigData.RoomFileFolderPath + FileUtils.GetFileName(message.content), message.content, false);
                            }
                        };
                        if (item.Controls.Count > 0)
                        {
                            foreach (Control labItem in item.Controls)
                            {
                                labItem.MouseClick += (sender, e) =>
                                {
                                    if (e.Button == MouseButtons.Left)
                                    {
                                        FrmHistoryChat.DownFile(Applicate.LocalConfigData.RoomFileFolderPath + FileUtils.GetFileName(message.content), message.content, false);
                                    }
                                };
                            }
                        }
                    }

                    chatItem.Controls.Add(panel);
                    // Fixed at 100, matching OnMeasureHeight for File.
                    chatItem.Size = new Size(width, 100);
                    waitVisitorMsg.BindMenuItemList(panel, message);
                    break;
                case kWCMessageType.Image:
                    content = "";
                    // 120 for the picture plus 55 for the header gives the 175 OnMeasureHeight
                    // returns for Image, Gif and Video.
                    chatItem.Size = new Size(width, 120 + 55);
                    var pictureBoxImage =
                        new ImageViewx();
                    pictureBoxImage.Location = new Point(chatItem.lblName.Location.X,
                        chatItem.lblName.Location.Y + chatItem.lblName.Height + 5);
                    pictureBoxImage.Size = new Size(120, 120);

                    // The picture is set only when the loader hands back a bitmap that BitmapUtils
                    // does not report as null; otherwise the box stays empty.
                    ImageLoader.Instance.Load(message.content)
                        .NoCache()
                        .Into((bitmap, path) =>
                        {
                            if (!BitmapUtils.IsNull(bitmap))
                            {
                                pictureBoxImage.Image = bitmap;
                            }
                        });

                    pictureBoxImage.Dock = DockStyle.None;
                    pictureBoxImage.Name = message.messageId;
                    pictureBoxImage.Tag = message;
                    pictureBoxImage.Cursor = Cursors.Hand;
                    pictureBoxImage.MouseClick += waitVisitorMsg.MouseClie;

                    chatItem.Controls.Add(pictureBoxImage);
                    waitVisitorMsg.BindMenuItemList(pictureBoxImage, message);
                    break;
                case kWCMessageType.Gif:
                    content = "";
                    chatItem.Size = new Size(width, 120 + 55);
                    var pictureBoxGif = new PictureBox();
                    pictureBoxGif.Location = new Point(chatItem.lblName.Location.X,
                        chatItem.lblName.Location.Y + chatItem.lblName.Height + 5);
                    pictureBoxGif.Size = new Size(120, 120);
                    pictureBoxGif.SizeMode = PictureBoxSizeMode.Zoom;
                    // Content containing "http" is loaded as a remote image and clipped to the
                    // box's 120x120 as a background. Any other content is treated as a file name
                    // under GifFolderPath and loaded straight into the box.
                    if (message.content.Contains("http"))
                    {
                        ImageLoader.Instance.Load(message.content)
                         .NoCache()
                         .Into((bitmap, path) =>
                         {
                             if (!BitmapUtils.IsNull(bitmap))
                             {
                                 pictureBoxGif.BackgroundImageLayout = ImageLayout.Zoom;
                                 pictureBoxGif.BackgroundImage = EQControlManager.ClipImage(bitmap, pictureBoxGif.Width, pictureBoxGif.Height, true);
                             }
                         });
                    }
                    else
                    {
                        ImageLoader.Instance.Load(Applicate.LocalConfigData.GifFolderPath + message.content)
                            .NoCache()
                            .Into(pictureBoxGif);
                    }

                    pictureBoxGif.SizeMode = PictureBoxSizeMode.Zoom;
                    pictureBoxGif.Dock = DockStyle.None;
                    pictureBoxGif.Name = message.messageId;
                    pictureBoxGif.Tag = message;
                    chatItem.Controls.Add(pictureBoxGif);
                    waitVisitorMsg.BindMenuItemList(pictureBoxGif, message);
                    break;
                case kWCMessageType.Video:
                    chatItem.Size = new Size(width, 120 + 55);
                    var vido = new ImageViewxVideo();
                    vido.Location = new Point(chatItem.lblName.Location.X,
                        chatItem.lblName.Location.Y + chatItem.lblName.Height + 5);
                    // The 130x130 thumbnail is a little larger than the picture boxes but still
                    // fits within the 175-high row.
                    vido.Size = new Size(130, 130);
                    vido.Tag = message;

                    ThubImageLoader.Instance.LoadImage(message.content, vido);

                    vido.MouseClick += FrmHistoryChat.Vido_clike;

                    chatItem.Controls.Add(vido);
                    waitVisitorMsg.BindMenuItemList(vido, message);
                    break;
                case kWCMessageType.Location:
                    content = "";
                    chatItem.Size = new Size(width, 150);
                    var pnlLocation = new Panel();
                    pnlLocation.Cursor = Cursors.Hand;
                    pnlLocation.Location = new Point(chatItem.lblName.Location.X,
                        chatItem.lblName.Location.Y + (chatItem.lblName.Height + 5));
                    // This Tag holds only the messageId, where the other types store the whole
                    // message.
                    pnlLocation.Tag = message.messageId;

                    var pic_image = new PictureBox();
                    pic_image.Size = new Size(196, 70);
                    pic_image.Location = new Point(1, 1);
                    pic_image.SizeMode = PictureBoxSizeMode.StretchImage;
                    pic_image.Dock = DockStyle.Top;

                    ImageLoader.Instance.Load(message.content)
                        .NoCache()
                        .Into((bitmap, path) =>
                        {
                            if (!BitmapUtils.IsNull(bitmap))
                            {
                                pic_image.BackgroundImageLayout = ImageLayout.Zoom;
                                pic_image.BackgroundImage = EQControlManager.ClipImage(bitmap, pic_image.Width, pic_image.Height,
                                    true);
                            }
                        });

                    pnlLocation.Controls.Add(pic_image);
                    var lab_address = new Label();
                    lab_address.BackColor = Color.White;
                    // The caption under the map picture is the message's objectId.
                    lab_address.Text = message.objectId;
                    lab_address.TextAlign = ContentAlignment.MiddleCenter;
                    lab_address.AutoSize = false;
                    lab_address.Size = new Size(200, 22);
                    lab_address.Location = new Point(1, 71);
                    pnlLocation.Controls.Add(lab_address);
                    // The panel height is the picture's 70 plus the label's 22, which is 92.
                    pnlLocation.Size = new Size(200, pic_image.Height + lab_address.Height);
                    chatItem.Controls.Add(pnlLocation);

                    // A left click on the map picture opens the whole message in the browser form.
                    pic_image.MouseClick += (sender, e) =>
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            FrmBrowser frmBrowser = new FrmBrowser();
                            frmBrowser.BrowserShow(message, false);
                        }
                    };
                    break;
                case kWCMessageType.History:
                    // 15 + 26 + 40 = 81, the same sum OnMeasureHeight uses for History.
                    chatItem.Size = new Size(width, 15 + 26 + 40);
                    var labHistory = new Label();
                    labHistory.Font = new Font("微软雅黑", 10f);
                    labHistory.AutoSize = false;
                    labHistory.Size = new Size(150, 26);
                    labHistory.Location = new Point(chatItem.lblName.Location.X, 15 + 25);
                    labHistory.Text = LanguageXmlUtils.GetValue("History", "[聊天记录]", false);
                    chatItem.Controls.Add(labHistory);
                    labHistory.Cursor = Cursors.Hand;

                    labHistory.MouseClick += (sender, e) =>
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            FrmHistoryMsg frmhistory = new FrmHistoryMsg();
                            frmhistory.content = message.content;
                            // The title is read from datas[index] when the label is clicked, so it
                            // reflects whatever message sits at that index at that time.
                            frmhistory.TitleText = datas[index].toUserName;
                            frmhistory.FromLocal = false;
                            frmhistory.Show();
                        }
                    };
                    break;
                // Laid out as in a contact's history; OnMeasureHeight gives their height.
                case kWCMessageType.Reply:
                case kWCMessageType.RedPacket:
                case kWCMessageType.TRANSFER:
                    chatItem.AddToPannel(message, width);
                    break;
                // Voice, Audio and Card rows get only the shared avatar, time and name, with
                // UserChatItem's own default size.
                case kWCMessageType.Voice:

                    break;
                case kWCMessageType.Audio:

                    break;
                case kWCMessageType.Card:

                    break;
            }
            // Avatar, time and name are filled in for every message type after the type-specific
            // part.
            ImageLoader.Instance.DisplayAvatar(message.fromUserId, chatItem.pboxHead);
            chatItem.Time = TimeUtils.ChatLastTime(message.timeSend);
            chatItem.userName = message.fromUserName;
            // Reply messages also keep their content in Tag.
            if (message.type == kWCMessageType.Text || message.type == kWCMessageType.Reply)
            {
                chatItem.Tag = message.content;
            }

            // A two-character time string gets two leading spaces, so "ab" becomes "  ab". Strings
            // of any other length are kept exactly as TimeUtils returns them.
            if (chatItem.Time.Length == 2)
                chatItem.Time = "  " + TimeUtils.ChatLastTime(message.timeSend);
            else if (chatItem.Time.Length == 3)
                chatItem.Time = TimeUtils.ChatLastTime(message.timeSend) + "";
            else
                chatItem.Time = TimeUtils.ChatLastTime(message.timeSend);
            return chatItem;
        }

        public override int OnMeasureHeight(int index)
        {
            int height = 0;

            // Measuring here also writes BubbleWidth and BubbleHeight onto the message, using the
            // same width OnCreateControl passes.
            if (datas[index].type == kWCMessageType.Text)
            {
                FrmHistoryChat.CalculateWidthAndHeight_Text(datas[index],
                    waitVisitorMsg.xListView.Width - 20 - 33 - 60);
                height = datas[index].BubbleHeight + 55;
            }
            else if (datas[index].type == kWCMessageType.Image ||
                     datas[index].type == kWCMessageType.Video ||
                     datas[index].type == kWCMessageType.Gif)
            {
                height = 175;
            }
            else if (datas[index].type == kWCMessageType.Location)
            {
                height = 150;
            }
            else if (datas[index].type == kWCMessageType.File)
            {
                height = 100;
            }
            else if (datas[index].type == kWCMessageType.History)
            {
                height = 15 + 26 + 40;
            }
            else if (datas[index].type == kWCMessageType.Reply)
            {
                // Reply height is measured at a fixed width of 380, whatever the list width. The
                // bubble is the text height plus 30 of padding, and the row adds 50 more; a
                // 40-high text gives a 70 bubble and a 120 row. The result is stored in
                // BubbleHeight.
                Size richTextSize = EQControlManager.CalculateWidthAndHeight_Reply(datas[index], false, 380)["richTextBox"];
                int richTextH = richTextSize.Height;

                datas[index].BubbleHeight = 5 + 10 + richTextH + 10 + 5;
                height = datas[index].BubbleHeight + 50;
            }
            else if (datas[index].type == kWCMessageType.RedPacket ||
                     datas[index].type == kWCMessageType.Voice ||
                     datas[index].type == kWCMessageType.TRANSFER)
            {
                // Voice rows are counted as 100 here, while OnCreateControl leaves them at
                // UserChatItem's own default size.
                height = 100;
            }
            else
            {
                // The remaining types, such as Audio and Card, use whatever BubbleHeight the
                // message already holds, plus 70.
                height = datas[index].BubbleHeight + 70;
            }

            return height;
        }

        public override void RemoveData(int index)
        {
            datas.RemoveAt(index);
        }

        /// <summary>
        /// The initializer creates one box, which the first Text row replaces.
        /// </summary>
        private RichTextBoxEx richText = new RichTextBoxEx();
    }
}
