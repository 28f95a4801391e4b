/*
 * Tests the visitor chat pane of the reception window against the ImServer fixture, which acts as
 * visitor 50002 and logs what reaches that visitor. Helpers open the chat by clicking the
 * visitor's row, read the pane's rows through its adapter, and ask the server what reached the
 * visitor. Tests push messages through server endpoints, act on the pane, and then poll until the
 * pane and the server agree.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.View;
using WinFrmTalk.View.list;
using Xunit;
using static WinFrmTalk.Tests.UiThread;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// The chat with a visitor in the reception window; ImServer plays the visitor 50002.
    /// </summary>
    [Collection("ImServer")]
    public class ReceptionChatTests
    {
        private readonly ImServerFixture server;

        public ReceptionChatTests(ImServerFixture server)
        {
            this.server = server;
        }

        private async Task<WaitVisitorMsg> OpenChat()
        {
            var reception = await server.OpenReception();
            // Row comes from ReceptionTests and requires exactly one row for the visitor. A left
            // click on it fills the pane.
            Raise(ReceptionTests.Row(reception, "50002"), "OnMouseClick", LeftClick);
            return Find<WaitVisitorMsg>(reception, "waitVisitorMsg");
        }

        /// <summary>
        /// The pane's rows (a text row's Tag is its text).
        /// </summary>
        private static Control[] Shown(WaitVisitorMsg pane)
        {
            var adapter = Field<WaitMsgAdapter>(pane, "adapter");
            // Each index below the adapter's item count is turned into its control, so the array
            // follows the adapter's order and its last entry is the newest row.
            return Enumerable.Range(0, adapter.GetItemCount()).Select(pane.xListView.GetItemControl).ToArray();
        }

        private JToken[] SentToVisitor()
        {
            // Returns the data array of the server's message log for visitor 50002. Each entry
            // carries content, type and other fields that the tests inspect.
            return server.Get("visitor/messages?visitorId=50002")["data"].ToArray();
        }

        private void More(WaitVisitorMsg pane, string item)
        {
            Raise(Find<Label>(pane, "btnMore"), "OnClick", EventArgs.Empty);
            // The menu opens as a separate window, so the item is looked up on FrmServiceChatTool
            // and not on the pane.
            Raise(Find<Label>(Applicate.GetWindow<FrmServiceChatTool>(), item), "OnMouseClick", LeftClick);
        }

        [Fact]
        public void AVisitorsMessageShowsInThePaneAndTheReplyReachesTheVisitor() => Run(async () =>
        {
            var pane = await OpenChat();
            server.Get("visitor/sendMsg?visitorId=50002&content=" + Uri.EscapeDataString("订单发货了吗"));
            // The visitor's message arrives through the server asynchronously, so the test polls
            // the newest row's Tag. LastOrDefault keeps an empty pane from throwing.
            await Until(() => (string)Shown(pane).LastOrDefault()?.Tag == "订单发货了吗");

            Find<TextBox>(pane, "txtReply").Text = "明天发货";
            Raise(Find<Button>(pane, "btnSend"), "OnClick", EventArgs.Empty);
            // The row is checked right after the click with no wait, so sending adds the row and
            // clears the box synchronously.
            Assert.Equal("明天发货", Shown(pane).Last().Tag);
            Assert.Equal("", Find<TextBox>(pane, "txtReply").Text);
            // Delivery is checked at the server: an entry must carry the reply text and 20001 in
            // its other field.
            await Until(() => SentToVisitor().Any(m => (string)m["content"] == "明天发货" && (string)m["other"] == "20001"));
        });

        [Fact]
        public void TheRatingRequestOfTheMoreMenuReachesTheVisitorAndLeavesNoRow() => Run(async () =>
        {
            var pane = await OpenChat();
            var rows = Shown(pane).Length;
            More(pane, "item_assess");
            // The request has no visible text, so it is matched at the server by its message type
            // alone.
            await Until(() => SentToVisitor().Any(m => (int)m["type"] == (int)kWCMessageType.TYPE_SERVICE_ASSESS));
            Assert.Null(Applicate.GetWindow<FrmServiceChatTool>());
            // The adapter has no row for it, in the chat as sent nor as stored.
            Assert.Equal(rows, Shown(pane).Length);
            // The test waits until the stored chat record holds the request and then reloads the
            // visitor. This shows that rows rebuilt from storage also leave it out.
            await Until(() => new MessageObject { FromId = Applicate.MyAccount.userId, ToId = "50002" }.LoadRecordMsg().Any(m => m.type == kWCMessageType.TYPE_SERVICE_ASSESS));
            pane.ShowVisitor(pane.Visitor);
            Assert.Equal(rows, Shown(pane).Length);
        });

        [Fact]
        public void ATransferHandsTheVisitorToThePickedAgentAndAHandBackReturnsIt() => Run(async () =>
        {
            var pane = await OpenChat();
            // The pane's form is the reception window, which is needed to read the visitor list
            // after the transfer.
            var reception = (FrmReception)pane.FindForm();
            try
            {
                More(pane, "item_transfer");
                await Until(() => Applicate.GetWindow<FrmFriendSelect>() != null);
                var agents = Find<CheckedListBox>(Applicate.GetWindow<FrmFriendSelect>(), "clbFriends");
                // The picker must list exactly one agent, so checking index 0 picks that agent.
                Assert.Equal(new object[] { "客服小李" }, agents.Items.Cast<object>());
                agents.SetItemChecked(0, true);
                Raise(Find<Button>(agents.FindForm(), "btnOk"), "OnClick", EventArgs.Empty);

                await Until(() => !ReceptionTests.Ids(reception).Contains("50002"));
                var visitor = server.Get("customerService/getVisitorInfo?companyMpId=20001&visitor_userId=50002");
                Assert.Equal("10002", (string)visitor["data"]["currentService_userId"]);
                // In WinForms a lower child index is nearer the front of the z-order. After the
                // visitor leaves, the leave-words panel must therefore sit in front of the chat
                // pane.
                Assert.True(reception.Controls.GetChildIndex(Find<Panel>(reception, "pnlLeaveWords")) < reception.Controls.GetChildIndex(pane));
            }
            finally
            {
                // This runs even when an assertion fails. It hands the visitor back to agent 10001
                // so that later tests in the collection still find the visitor in the list.
                server.Get("customerService/transfer?access_token=3b76c9f7293ee269&visitor_userId=50002&service_userId=10001");
            }
            await Until(() => ReceptionTests.Ids(reception).Contains("50002"));
        });

        [Fact]
        public void TwoRemoteGifsShowInTheirOwnRowsAndAReplyShowsItsText() => Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            // Builds three stored messages: two Gif messages whose content is a server file URL
            // (one of them a PNG) and one Reply with text. The messageIds row0 to row2 name the
            // picture controls the test looks up.
            var messages = new[] { "files/smile.gif", "files/photo.png", null }.Select((file, i) => new MessageObject
            {
                messageId = "row" + i, FromId = Applicate.MyAccount.userId, ToId = "50002", fromUserId = "50002", timeSend = 1760000000 + i,
                type = file == null ? kWCMessageType.Reply : kWCMessageType.Gif, content = file == null ? "见上面的图" : server.ApiUrl + file,
                objectId = "{\"fromUserName\": \"王小明\"}",
            }).ToList();
            using (var db = DBSetting.SQLiteDBContext)
            {
                db.Insertable(messages).ExecuteCommand();
            }
            // The pane is hosted in a plain form of its own, without the reception window, and is
            // loaded directly for the visitor.
            var pane = new WaitVisitorMsg { Dock = DockStyle.Fill };
            new Form { ClientSize = new Size(600, 600), Controls = { pane } }.Show();
            pane.ShowVisitor(new Visitors { UserId = "50002" });

            var rows = Shown(pane);
            // Both pictures load from the server asynchronously. The wait ends only when each
            // row's PictureBox has a background image.
            await Until(() => ((PictureBox)rows[0].Controls["row0"]).BackgroundImage != null && ((PictureBox)rows[1].Controls["row1"]).BackgroundImage != null);
            // The reply row must hold exactly one Panel that contains exactly one RichTextBox, and
            // its text is the reply.
            Assert.Equal("见上面的图", rows[2].Controls.OfType<Panel>().Single().Controls.OfType<RichTextBox>().Single().Text);
        });
    }
}
