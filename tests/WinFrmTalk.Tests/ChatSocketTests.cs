/*
 * Exercises the chat socket end to end against the shared ImServer fixture. Each test signs in or
 * runs the full start, then either sends through the app and watches a second agent's socket, or
 * acts through ImServer's HTTP endpoints and waits for the app to publish the result on the
 * Messenger. Announced must be registered before the triggering action. Done bounds each announced
 * wait to ten seconds, so a lost message fails the test instead of hanging it.
 */
using PBMessage;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WinFrmTalk.Model;
using WinFrmTalk.Web.Tcp;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class ChatSocketTests
    {
        private readonly ImServerFixture server;

        public ChatSocketTests(ImServerFixture server)
        {
            this.server = server;
        }

        private void Start()
        {
            Assert.True(server.Start().Wait(30000));
        }

        /// <summary>
        /// The task completes with the first message published under token; later ones are ignored
        /// because TrySetResult only succeeds once. Register before acting, or an early
        /// announcement is missed.
        /// </summary>
        private Task<T> Announced<T>(string token)
        {
            var announced = new TaskCompletionSource<T>();
            Messenger.Default.Register<T>(this, token, message => announced.TrySetResult(message));
            return announced.Task;
        }

        private static T Done<T>(Task<T> task)
        {
            Assert.True(task.Wait(10000));
            return task.Result;
        }

        /// <summary>
        /// Loads the local record of the conversation through LoadRecordMsg on a message that names
        /// the signed-in account as sender and withId as receiver.
        /// </summary>
        private static MessageObject[] Stored(string withId)
        {
            return new MessageObject { FromId = Applicate.MyAccount.userId, ToId = withId }.LoadRecordMsg().ToArray();
        }

        [Fact]
        public void MessagesBetweenTwoSignedInAccountsAreRelayedStoredAndAnnounced()
        {
            Start();
            var received = new ConcurrentQueue<ChatMessage>();
            var other = server.SecondAgent(received);
            var announced = Announced<MessageObject>("update_normal_message");

            var sent = WelleTecManager.SendMessage(new Friend { UserId = "10002", NickName = "李娜" }, new MessageObject { type = kWCMessageType.Text, content = "你好" });
            // Polls the concurrent queue because the second agent's socket enqueues on its own
            // thread.
            Assert.True(SpinWait.SpinUntil(() => !received.IsEmpty, 10000));
            Assert.Equal("你好", received.First().content);
            Assert.Equal("10001", received.First().fromUserId);
            // The reply's timeSend is in milliseconds, one second after the sent message's
            // timeSend in seconds. For example, 1700000000.5 gives 1700000001500. This keeps the
            // stored order asserted below as 你好 then 收到.
            other.Send(new ChatMessage
            {
                messageHead = new MessageHead { from = "10002", to = "10001", messageId = "reply-1", chatType = 1 },
                fromUserId = "10002",
                toUserId = "10001",
                type = (int)kWCMessageType.Text,
                content = "收到",
                timeSend = (long)(sent.timeSend * 1000) + 1000,
            });

            Assert.Equal("收到", Done(announced).content);
            Assert.Equal(new[] { "你好", "收到" }, Stored("10002").Select(m => m.content));
            // The sent message's timestamp must come back from storage unchanged.
            Assert.Equal(sent.timeSend, Stored("10002")[0].timeSend);
            other.Close();
        }

        [Fact]
        public void TalkSignalToAJoinedGroupIsAnnouncedAsAMeetingMessage()
        {
            Start();
            var announced = Announced<MessageObject>("update_meeting_message");

            WelleTecManager.SendTalkOnlineMsg(new Friend { UserId = "g30001", IsGroup = 1 });

            var message = Done(announced);
            Assert.Equal(kWCMessageType.TYPE_TALK_ONLINE, message.type);
            Assert.Equal("10001", message.fromUserId);
            Assert.Equal("g30001", message.ToId);
        }

        [Fact]
        public void AVisitorsMessageAndLeftWordReachTheAgent()
        {
            Start();
            var message = Announced<MessageObject>("update_normal_message");
            var word = Announced<string>("visitors_leave_add");

            // A visitor's message posted to ImServer over HTTP reaches the app as a normal message
            // tagged with service id 20001 and is stored under the visitor's id.
            server.Get("visitor/sendMsg?visitorId=50002&content=" + Uri.EscapeDataString("在吗"));
            Assert.Equal("20001", Done(message).srvId);
            Assert.Equal("在吗", Stored("50002").Single().content);

            var left = server.Get("visitor/leaveWord?visitorId=50001&content=" + Uri.EscapeDataString("请回电"));
            // The id ImServer gives the new word is the payload the app announces under
            // visitors_leave_add. The word is deleted afterwards so later tests see only the seed
            // words.
            Assert.Equal((string)left["data"]["id"], Done(word));
            server.Get("customerService/deleteLeaveWord?companyMpId=20001&leaveWordId=" + left["data"]["id"]);
        }

        [Fact]
        public void AWrongTokenIsRefused()
        {
            // Only signs in, without the start, so this Connect is the first connection made with
            // the refused token.
            server.SignIn("not-the-token");

            Assert.False(ChatClient.Connect());
            Assert.False(ChatClient.Socket.IsConnected);
        }
    }
}
