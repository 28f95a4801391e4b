using System;
using WinFrmTalk.Model;
using WinFrmTalk.Web.Tcp;

namespace WinFrmTalk
{
    /// <summary>
    /// Sends messages over the signed-in account's chat socket: to a friend, a visitor or a group
    /// (Friend.IsGroup 1).
    /// </summary>
    public static class WelleTecManager
    {
        /// <summary>
        /// Sends message from the signed-in account to to, filling in its sender, receiver, id (when
        /// it has none), time and conversation; returns it as sent. It is stored unless it is a
        /// push-to-talk signal.
        /// </summary>
        public static MessageObject SendMessage(Friend to, MessageObject message)
        {
            message.messageId = UIUtils.IsNull(message.messageId) ? Guid.NewGuid().ToString("N") : message.messageId;
            message.fromUserId = Applicate.MyAccount.userId;
            message.fromUserName = Applicate.MyAccount.nickname;
            message.toUserId = to.UserId;
            message.toUserName = to.NickName;
            message.FromId = Applicate.MyAccount.userId;
            message.ToId = to.UserId;
            message.timeSend = UIUtils.CurrentTimeMillis() / 1000.0;
            ChatClient.Send(message, to.IsGroup == 1);
            return message;
        }

        /// <summary>
        /// A copy of message, with an id of its own, sent to the new contact.
        /// </summary>
        public static MessageObject SendForwardMessage(Friend to, MessageObject message)
        {
            var copy = message.CopyMessage();
            copy.messageId = null;
            return SendMessage(to, copy);
        }

        // Push-to-talk in the group.
        public static void SendJoinTalkMsg(Friend group) => SendTalk(group, kWCMessageType.TYPE_TALK_JOIN);
        public static void SendTalkOnlineMsg(Friend group) => SendTalk(group, kWCMessageType.TYPE_TALK_ONLINE);
        public static void SendReauestTalkMsg(Friend group) => SendTalk(group, kWCMessageType.TYPE_TALK_REQUEST);
        public static void SendEndTalkMsg(Friend group) => SendTalk(group, kWCMessageType.TYPE_TALK_RELEASE);
        public static void SendExiteTalkMsg(Friend group) => SendTalk(group, kWCMessageType.TYPE_TALK_LEFT);

        private static void SendTalk(Friend group, kWCMessageType type)
        {
            SendMessage(group, new MessageObject { type = type });
        }
    }
}
