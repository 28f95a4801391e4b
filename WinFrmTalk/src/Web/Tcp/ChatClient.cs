using Newtonsoft.Json;
using PBMessage;
using System;
using System.Collections.Generic;
using WinFrmTalk.Model;
using WinFrmTalk.reception.dao;
using WinFrmTalk.reception.domain;

namespace WinFrmTalk.Web.Tcp
{
    /// <summary>
    /// The signed-in account's chat socket. Chat messages it sends and receives are stored in the
    /// local MessageObject table (through DBContextTransaction's queue) and received ones are
    /// announced by Messenger on the UI thread: push-to-talk signals as "update_meeting_message",
    /// leave-word notices as "visitors_leave_add" (a new word's id) or "update_leave" (objectId the
    /// word's id, content its state), a visitor's transfer as "visitors_transfer" (Transferred), any
    /// other message as "update_normal_message" once stored (a visitor's with its unread count raised).
    /// </summary>
    public static class ChatClient
    {
        /// <summary>
        /// MessageHead.chatType of a group's message; 1 is a message to one user.
        /// </summary>
        public const int GroupChat = 2;

        public static ChatSocket Socket { get; private set; }

        /// <summary>
        /// Connects to imHost:imPort as the signed-in account, closing an earlier connection; false
        /// when the server is unreachable or refuses the token.
        /// </summary>
        public static bool Connect()
        {
            Socket?.Close();
            Socket = new ChatSocket(Applicate.MyAccount.userId, Applicate.Access_Token);
            Socket.MessageReceived += OnMessage;
            Socket.ReceiptReceived += receipt => LogUtils.Log("chat socket: receipt " + receipt.messageId + ": " + receipt.status);
            try
            {
                return Socket.Connect(Applicate.URLDATA.data.imHost, Applicate.URLDATA.data.imPort);
            }
            catch (Exception ex)
            {
                LogUtils.Error("chat socket: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Joins the stored groups of the account.
        /// </summary>
        public static void JoinGroups()
        {
            if (Socket != null && Socket.IsConnected)
            {
                new Friend { UserId = Applicate.MyAccount.userId }.GetGroupsList().ForEach(g => Socket.JoinGroup(g.UserId));
            }
        }

        /// <summary>
        /// Writes the message (to a group when group) and stores it unless it is a push-to-talk
        /// signal; false when there is no connection.
        /// </summary>
        public static bool Send(MessageObject message, bool group)
        {
            var chat = ToChatMessage(message);
            chat.messageHead.chatType = group ? GroupChat : 1;
            if (Socket == null || !Socket.IsConnected || !Socket.Send(chat))
            {
                LogUtils.Error("chat socket: not connected, message to " + message.toUserId + " not sent");
                return false;
            }
            if (!IsTalk(message.type))
            {
                DBContextTransaction.Add(db => db.Saveable(new List<MessageObject> { message }).ExecuteCommand());
            }
            return true;
        }

        private static void OnMessage(ChatMessage chat)
        {
            var message = ToMessageObject(chat);
            LogUtils.Log("chat socket: " + message.type + " " + message.messageId + " from " + message.fromUserId + " in " + message.ToId);
            switch (message.type)
            {
                case kWCMessageType.TYPE_LEAVE_ADD:
                    HttpUtils.Instance.Post(() => Messenger.Default.Send(message.objectId, "visitors_leave_add"));
                    break;
                case kWCMessageType.TYPE_LEAVE_UPDATE:
                    HttpUtils.Instance.Post(() => Messenger.Default.Send(message, "update_leave"));
                    break;
                case kWCMessageType.TYPE_SERVICE_TRANSFER:
                    Transferred(JsonConvert.DeserializeObject<ServiceListChatItem>(message.content));
                    break;
                default:
                    if (IsTalk(message.type))
                    {
                        HttpUtils.Instance.Post(() => Messenger.Default.Send(message, "update_meeting_message"));
                        break;
                    }
                    DBContextTransaction.Add(db => db.Saveable(new List<MessageObject> { message }).ExecuteCommand());
                    // A group returns this account's own messages too: those were shown when sent.
                    if (!message.IsMySend())
                    {
                        // A visitor's message counts as unread in its row of the reception window, with its text and
                        // time; written here, as the queue's transaction holds the file's write lock.
                        if (!UIUtils.IsNull(message.srvId))
                        {
                            var service = VServiceDao.Instance.GetService(message.ToId);
                            VServiceDao.Instance.InserOrUpdte_Range(new List<VService> { new VService { UserId = message.ToId, MsgNum = service.MsgNum + 1, Content = message.content, LastTime = (long)message.timeSend } });
                        }
                        // Queued after the write, so a receiver finds the message stored.
                        DBContextTransaction.Add(db => HttpUtils.Instance.Post(() => Messenger.Default.Send(message, "update_normal_message")));
                    }
                    break;
            }
        }

        /// <summary>
        /// A visitor went to another agent: the new agent downloads its record with the visitors changed
        /// since the last quit, the old one forgets it; then "visitors_transfer" announces it.
        /// </summary>
        private static void Transferred(ServiceListChatItem moved)
        {
            if (moved.service_userId == Applicate.MyAccount.userId)
            {
                new SyncVisitorsData().StartDown(done => Messenger.Default.Send(moved, "visitors_transfer"));
                return;
            }
            DBContextTransaction.Add(db => db.Deleteable<Visitors>().Where(v => v.UserId == moved.visitor_userId).ExecuteCommand());
            DBContextTransaction.Add(db => HttpUtils.Instance.Post(() => Messenger.Default.Send(moved, "visitors_transfer")));
        }

        /// <summary>
        /// A push-to-talk signal: announced, not kept (like the leave-word notices).
        /// </summary>
        private static bool IsTalk(kWCMessageType type)
        {
            return type >= kWCMessageType.TYPE_TALK_JOIN && type <= kWCMessageType.TYPE_TALK_ONLINE;
        }

        internal static ChatMessage ToChatMessage(MessageObject message)
        {
            return new ChatMessage
            {
                messageHead = new MessageHead { from = message.fromUserId, to = message.toUserId, messageId = message.messageId },
                fromUserId = message.fromUserId,
                fromUserName = message.fromUserName,
                toUserId = message.toUserId,
                toUserName = message.toUserName,
                timeSend = (long)(message.timeSend * 1000),
                type = (int)message.type,
                content = message.content,
                objectId = message.objectId,
                fileName = message.fileName,
                fileSize = message.fileSize,
                fileTime = message.timeLen,
                isReadDel = message.isReadDel == 1,
                signature = message.signature,
                other = message.srvId,
            };
        }

        /// <summary>
        /// The message filed under its conversation: a group's under the group, any other under
        /// the user it was exchanged with.
        /// </summary>
        internal static MessageObject ToMessageObject(ChatMessage chat)
        {
            var head = chat.messageHead ?? new MessageHead();
            var me = Applicate.MyAccount.userId;
            return new MessageObject
            {
                messageId = head.messageId,
                FromId = me,
                ToId = head.chatType == GroupChat || chat.fromUserId == me ? chat.toUserId : chat.fromUserId,
                fromUserId = chat.fromUserId,
                fromUserName = chat.fromUserName,
                toUserId = chat.toUserId,
                toUserName = chat.toUserName,
                timeSend = chat.timeSend / 1000.0,
                type = (kWCMessageType)chat.type,
                content = chat.content,
                objectId = chat.objectId,
                fileName = chat.fileName,
                fileSize = chat.fileSize,
                timeLen = (int)chat.fileTime,
                isReadDel = chat.isReadDel ? 1 : 0,
                signature = chat.signature,
                srvId = chat.other,
            };
        }
    }
}
