/*
 * Drives the chat history window against the fake IM server of the ImServer collection. Rows
 * writes messages from contact 10003 into the local store, opens FrmHistoryChat for that contact
 * and returns the rows built in its pnlMessages panel. Each test runs on UiThread and first signs
 * in, or starts the server. It then works a row's controls or its 复制, 转发 and 收藏 menu items.
 * Finally it waits with UiThread.Until for the effect: a browser address, a downloaded file, the
 * clipboard, a message another agent receives, or the account's favourites on the server.
 */
using Newtonsoft.Json.Linq;
using PBMessage;
using RichTextBoxLinks;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Controls;
using WinFrmTalk.Model;
using WinFrmTalk.View;
using Xunit;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// Tests in the ImServer collection share one ImServerFixture and don't run in parallel with
    /// each other.
    /// </summary>
    [Collection("ImServer")]
    public class ChatHistoryTests
    {
        private const string Link = "https://www.example.com/release";
        private readonly ImServerFixture server;

        public ChatHistoryTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The rows of 张伟's window, after storing messages of his of the given types and contents.
        /// </summary>
        private static UserChatItem[] Rows(params Tuple<kWCMessageType, string>[] messages)
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                // timeSend rises by one per message (1760000000, 1760000001, ...), so the stored
                // order follows the arguments, and the tests index rows in that order.
                db.Insertable(messages.Select((m, i) => new MessageObject
                {
                    messageId = Guid.NewGuid().ToString("N"), FromId = Applicate.MyAccount.userId, ToId = "10003", fromUserId = "10003",
                    fromUserName = "张伟", type = m.Item1, content = m.Item2, fileName = FileUtils.GetFileName(m.Item2), fileSize = 128, timeSend = 1760000000 + i,
                }).ToList()).ExecuteCommand();
            }
            var chat = FrmHistoryChat.Open(new Friend { UserId = "10003", NickName = "张伟" });
            // Cast throws if the panel holds any control other than a UserChatItem.
            return UiThread.Find<FlowLayoutPanel>(chat, "pnlMessages").Controls.Cast<UserChatItem>().ToArray();
        }

        private static T Part<T>(Control row) where T : Control
        {
            // Single fails the test unless the row has exactly one direct child of type T.
            return row.Controls.OfType<T>().Single();
        }

        private static MenuItem Menu(UserChatItem row, string text)
        {
            return row.cm.MenuItems.Cast<MenuItem>().Single(item => item.Text == text);
        }

        [Fact]
        public void RowsOfALinkAFileAndAnImageShowAndOpenTheirContentAndTheFileCopies() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var rows = Rows(Tuple.Create(kWCMessageType.Text, "新版说明 " + Link), Tuple.Create(kWCMessageType.File, server.ApiUrl + "files/report.txt"),
                Tuple.Create(kWCMessageType.Image, server.ApiUrl + "files/photo.png"));

            var text = Part<RichTextBoxEx>(rows[0]);
            Assert.Equal("新版说明 " + Link, text.Text);
            Assert.Equal(new[] { "复制", "转发", "收藏" }, rows[0].cm.MenuItems.Cast<MenuItem>().Select(item => item.Text));
            // This calls the control's protected OnLinkClicked by name, as a click on the link
            // would. Exactly one FrmBrowser must then be open, and its browser must show the link.
            UiThread.Raise(text, "OnLinkClicked", new LinkClickedEventArgs(Link));
            Assert.Equal(Link, UiThread.Find<CefSharp.WinForms.ChromiumWebBrowser>(Application.OpenForms.OfType<FrmBrowser>().Single(), "browser").Address);

            var file = Part<UserFileLeft>(rows[1]);
            Assert.Equal("report.txt", file.lab_fileName.Text);
            // A fileSize of 128 gives 128B, followed by the sender's nickname.
            Assert.Equal("128B 张伟", file.lab_fileSize.Text);
            // The sender's path names a file of this machine: the click launches none, it downloads.
            string named = Applicate.AppCurrentPerson + "report.txt";
            File.WriteAllText(named, "本机文件");
            ((MessageObject)file.Tag).fileName = named;
            UiThread.Raise(file.lab_fileName, "OnMouseClick", UiThread.LeftClick);
            string saved = Applicate.LocalConfigData.RoomFileFolderPath + "report.txt";
            await UiThread.Until(() => File.Exists(saved));
            File.Delete(named);
            // The saved file holds the server's text, not the local file's, so the click
            // downloaded the file rather than copied it.
            Assert.Contains("季度报告", File.ReadAllText(saved));
            Menu(rows[1], "复制").PerformClick();
            // 复制 on a file row puts the downloaded file's path on the clipboard as a file drop
            // list.
            Assert.Equal(new[] { saved }, Clipboard.GetFileDropList().Cast<string>());

            var image = Part<ImageViewx>(rows[2]);
            // The image loads asynchronously, so the test waits for the row's Image before it
            // checks the width.
            await UiThread.Until(() => image.Image != null);
            Assert.Equal(160, image.Image.Width);
        });

        [Fact]
        public void CopyPutsTheTextOnTheClipboard() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var row = Rows(Tuple.Create(kWCMessageType.Text, "订单号 20251009 " + Link)).Single();

            Menu(row, "复制").PerformClick();

            Assert.Equal("订单号 20251009 " + Link, Clipboard.GetText());
            await Task.CompletedTask;
        });

        [Fact]
        public void ForwardSendsTheMessageToThePickedContact() => UiThread.Run(async () =>
        {
            await server.Start();
            var received = new ConcurrentQueue<ChatMessage>();
            // SecondAgent connects another account and queues every chat message it receives into
            // received.
            var other = server.SecondAgent(received);
            var row = Rows(Tuple.Create(kWCMessageType.Image, server.ApiUrl + "files/photo.png")).Single();

            Menu(row, "转发").PerformClick();
            var picker = Applicate.GetWindow<FrmFriendSelect>();
            var list = UiThread.Find<CheckedListBox>(picker, "clbFriends");
            // The contact is found by its shown name in the picker's list, checked, and the choice
            // is confirmed.
            list.SetItemChecked(list.Items.IndexOf("小李"), true);
            UiThread.Find<Button>(picker, "btnOk").PerformClick();

            await UiThread.Until(() => !received.IsEmpty);
            Assert.Equal((int)kWCMessageType.Image, received.First().type);
            Assert.Equal(server.ApiUrl + "files/photo.png", received.First().content);
            // The forwarded copy keeps the original type and content, but its fromUserId is 10001,
            // not 10003, the original sender.
            Assert.Equal("10001", received.First().fromUserId);
            // Closes the second agent so that its connection doesn't outlive the test.
            other.Close();
        });

        [Fact]
        public void CollectKeepsTheMessageInTheAccountsFavourites() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var row = Rows(Tuple.Create(kWCMessageType.Text, "记得周五开会")).Single();

            Menu(row, "收藏").PerformClick();

            JToken favourites = null;
            await UiThread.Until(() =>
            {
                // Each poll fetches the favourites list again with the current access token, until
                // the collected text appears.
                favourites = server.Get("favorites/list?access_token=" + Applicate.Access_Token)["data"];
                return favourites.Any(f => (string)f["content"] == "记得周五开会");
            });
            // The last entry of the list is taken as the one just collected.
            Assert.Equal((int)kWCMessageType.Text, (int)favourites.Last()["type"]);
        });
    }
}
