/*
 * Drives meetings and group push-to-talk through the real windows. Meetings start from the main
 * window's more menu and are checked by the address loaded into the meeting window's browser. The
 * talk tests run a full start, join the second agent to g30001, then inspect what its socket
 * receives or send talk signals from it. Answer must be started before the click that opens the
 * modal room dialog, because the click does not return until the dialog closes.
 */
using CefSharp.WinForms;
using PBMessage;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Controls;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;
using WinFrmTalk.View;
using WinFrmTalk.Web.Tcp;
using Xunit;
using static WinFrmTalk.Tests.UiThread;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// Meetings from the main window's more menu, and a group's push-to-talk with 10002 on a socket of its own.
    /// </summary>
    [Collection("ImServer")]
    public class MeetingTests
    {
        private readonly ImServerFixture server;

        public MeetingTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The main window's more menu, shown.
        /// </summary>
        private LeftLayout_List OpenMore()
        {
            server.SignIn();
            // DBSetting.Init runs after sign-in and before FrmMain is constructed.
            DBSetting.Init();
            var main = new FrmMain();
            main.Show();
            Entry(main, "更多");
            return main.Controls.OfType<LeftLayout_List>().Single();
        }

        /// <summary>
        /// Enters each number in turn, with OK, into the room dialog shown next (from inside its modal loop);
        /// with none it cancels.
        /// </summary>
        private static async Task<FrmInputNumber> Answer(params string[] numbers)
        {
            FrmInputNumber input = null;
            // Polls until the dialog exists; the assignment inside the lambda keeps the window it
            // finds.
            await Until(() => (input = Applicate.GetWindow<FrmInputNumber>()) != null);
            foreach (var number in numbers)
            {
                // A rejected number leaves the dialog open, so the next number goes into the same
                // dialog.
                Find<TextBox>(input, "txtNumber").Text = number;
                Find<Button>(input, "btnOk").PerformClick();
            }
            if (numbers.Length == 0)
            {
                Find<Button>(input, "btnCancel").PerformClick();
            }
            return input;
        }

        private static string Address(Form meeting) => Find<ChromiumWebBrowser>(meeting, "browser").Address;

        private async Task<ChatSocket> StartWithOtherMember(ConcurrentQueue<ChatMessage> received)
        {
            await server.Start();
            var other = server.SecondAgent(received);
            other.JoinGroup("g30001");
            return other;
        }

        private static void Talk(ChatSocket other, kWCMessageType type)
        {
            other.Send(new ChatMessage
            {
                messageHead = new MessageHead { from = "10002", to = "g30001", messageId = Guid.NewGuid().ToString("N"), chatType = ChatClient.GroupChat },
                fromUserId = "10002",
                fromUserName = "李娜",
                toUserId = "g30001",
                type = (int)type,
            });
        }

        [Fact]
        public void ARoomShorterThanSixDigitsIsRefusedAndAValidOneOpensTheVideoMeetingOnItsUrl() => Run(async () =>
        {
            var menu = OpenMore();

            // Enter is started before the click and awaited after it, because the click stays
            // inside the dialog's modal loop until a valid number closes it.
            async Task Enter()
            {
                var input = await Answer("12345");
                // A five-digit room keeps the dialog shown with no result, so it was refused.
                Assert.True(input.Visible && input.DialogResult == DialogResult.None);
                await Answer("123456");
            }
            var entered = Enter();
            Raise(Find<Label>(menu, "lblVideoMeeting"), "OnMouseClick", LeftClick);
            await entered;

            // The video meeting opens on the meeting server's address with the room number
            // appended.
            Assert.Equal("https://127.0.0.1:8443/123456", Address(Applicate.GetWindow<FrmRecivePhone>()));
        });

        [Fact]
        public void ASecondMeetingIsRefusedWhileOneIsOpenAndAllowedAfterItCloses() => Run(async () =>
        {
            var menu = OpenMore();
            var answered = Answer("654321");
            Raise(Find<Label>(menu, "lblAudioMeeting"), "OnMouseClick", LeftClick);
            await answered;
            var voice = Applicate.GetWindow<FrmVoiceMeetRoom>();
            // The audio meeting uses the same address plus a fragment that asks for audio only.
            Assert.Equal("https://127.0.0.1:8443/654321#config.startAudioOnly=true", Address(voice));

            // Refused: no room is asked for, so the click returns at once.
            Raise(Find<Label>(menu, "lblVideoMeeting"), "OnMouseClick", LeftClick);
            Assert.False(Applicate.IsOpenFrom);
            voice.Close();
            // Once the voice window is closed, a click asks for a room again; cancelling it opens
            // no video meeting window.
            var cancelled = Answer();
            Raise(Find<Label>(menu, "lblVideoMeeting"), "OnMouseClick", LeftClick);
            await cancelled;
            Assert.Null(Applicate.GetWindow<FrmRecivePhone>());
        });

        [Fact]
        public void HoldingTheTalkButtonSendsRequestAndReleasingItReleaseToTheGroup() => Run(async () =>
        {
            var received = new ConcurrentQueue<ChatMessage>();
            var other = await StartWithOtherMember(received);
            // Opens the chat for g30001, taken from the signed-in account's group list.
            var chat = FrmHistoryChat.Open(new Friend { UserId = Applicate.MyAccount.userId }.GetGroupsList().Single(g => g.UserId == "g30001"));

            Find<Button>(chat, "btnTalk").PerformClick();
            var talk = Applicate.GetWindow<FrmSpeanking>();
            var scripts = Find<Panel>(talk, "pnlbrows").Controls.OfType<ChromiumWebBrowser>().Single().ExecutedScripts;
            await Until(() => scripts.Count > 0);
            // The first script run in the talk window's browser passes the server address and the
            // group id as the room name.
            Assert.StartsWith("name({\"url\":\"127.0.0.1:8443/\",\"roomname\":\"g30001\"", scripts[0]);
            var button = Find<PictureBox>(talk, "picSpeack");
            Raise(button, "OnMouseDown", LeftClick);
            Raise(button, "OnMouseUp", LeftClick);

            var expected = new[] { kWCMessageType.TYPE_TALK_JOIN, kWCMessageType.TYPE_TALK_REQUEST, kWCMessageType.TYPE_TALK_RELEASE };
            // TALK_ONLINE signals are filtered out, so only JOIN on opening, REQUEST on press and
            // RELEASE on release are counted.
            Func<kWCMessageType[]> sent = () => received.Where(m => m.fromUserId == "10001" && m.toUserId == "g30001" && m.type != (int)kWCMessageType.TYPE_TALK_ONLINE).Select(m => (kWCMessageType)m.type).ToArray();
            await Until(() => sent().Length == 3);
            Assert.Equal(expected, sent());
            other.Close();
        });

        [Fact]
        public void WhenTheSpeakerStopsPingingTheReleaseTimerFreesTheSlotForThisSide() => Run(async () =>
        {
            var received = new ConcurrentQueue<ChatMessage>();
            var other = await StartWithOtherMember(received);
            var chat = FrmHistoryChat.Open(new Friend { UserId = Applicate.MyAccount.userId }.GetGroupsList().Single(g => g.UserId == "g30001"));
            Find<Button>(chat, "btnTalk").PerformClick();
            var talk = Applicate.GetWindow<FrmSpeanking>();
            var head = Find<ImageViewxSpeak>(talk, "picHead");
            // 10002 asks for the slot; the head's border shows that someone is speaking.
            Talk(other, kWCMessageType.TYPE_TALK_REQUEST);
            await Until(() => head.SpeeakBorder);

            // 李娜 holds the slot and pings no more: the timer, shortened, runs out and frees it.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // Shortening the live timer's interval lets the release fire after about 100 ms
                // instead of its normal delay.
                Field<System.Timers.Timer>(talk, "timer").Interval = 100;
                await Until(() => !head.SpeeakBorder);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            var button = Find<PictureBox>(talk, "picSpeack");
            Raise(button, "OnMouseDown", LeftClick);
            // With the slot free, pressing the button sends this side's own REQUEST to the group.
            await Until(() => received.Any(m => m.fromUserId == "10001" && m.type == (int)kWCMessageType.TYPE_TALK_REQUEST));
            Raise(button, "OnMouseUp", LeftClick);
            other.Close();
        });

        [Fact]
        public void AnotherMembersJoinOpensTheTalkWithItsTileAndItsLeaveRemovesIt() => Run(async () =>
        {
            var received = new ConcurrentQueue<ChatMessage>();
            var other = await StartWithOtherMember(received);
            new FrmMain().Show();

            // Another member's join alone opens the talk window, with the main window shown to
            // receive the signal.
            Talk(other, kWCMessageType.TYPE_TALK_JOIN);
            FrmSpeanking talk = null;
            await Until(() => (talk = Applicate.GetWindow<FrmSpeanking>()) != null);
            var tiles = Find<FlowLayoutPanel>(talk, "pnlmembers");
            await Until(() => tiles.Controls.Count == 2);
            // The tiles list this account first, then the member who joined.
            Assert.Equal(new[] { "王小明", "李娜" }, tiles.Controls.Cast<USEpicAddName>().Select(tile => tile.NickName));

            Talk(other, kWCMessageType.TYPE_TALK_LEFT);
            await Until(() => tiles.Controls.Count == 1);
            // A talk window opened by another member's join sends no join of its own.
            Assert.DoesNotContain(received, m => m.fromUserId == "10001" && m.type == (int)kWCMessageType.TYPE_TALK_JOIN);
            other.Close();
        });
    }
}
