using SqlSugar;
using System.Collections.Generic;

namespace WinFrmTalk.Model
{
    /// <summary>
    /// A chat message as stored locally; its fields mirror the socket's ChatMessage. FromId and ToId
    /// file it under a conversation: the signed-in account and the friend, visitor or group it was
    /// exchanged with, whichever way it went.
    /// </summary>
    [SugarTable("MessageObject")]
    public class MessageObject
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string messageId { get; set; }
        public string FromId { get; set; }
        public string ToId { get; set; }
        public string fromUserId { get; set; }
        public string fromUserName { get; set; }
        public string toUserId { get; set; }
        public string toUserName { get; set; }
        public kWCMessageType type { get; set; }
        public string content { get; set; }
        public string objectId { get; set; }
        public string fileName { get; set; }
        public long fileSize { get; set; }
        /// <summary>
        /// Length of a voice or video, in seconds.
        /// </summary>
        public int timeLen { get; set; }
        /// <summary>
        /// Seconds.
        /// </summary>
        public double timeSend { get; set; }
        public int isReadDel { get; set; }
        public string signature { get; set; }
        /// <summary>
        /// Set on a message of a visitor's service conversation (the company's companyMpId, carried
        /// in ChatMessage.other); empty between users.
        /// </summary>
        public string srvId { get; set; }

        /// <summary>
        /// Size of the text bubble, worked out when it is laid out.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public int BubbleWidth { get; set; }
        [SugarColumn(IsIgnore = true)]
        public int BubbleHeight { get; set; }

        /// <summary>
        /// The stored messages of the conversation FromId-ToId, oldest first.
        /// </summary>
        public List<MessageObject> LoadRecordMsg()
        {
            var from = FromId;
            var to = ToId;
            using (var db = DBSetting.SQLiteDBContext)
            {
                return db.Queryable<MessageObject>().Where(m => m.FromId == from && m.ToId == to).OrderBy(m => m.timeSend, OrderByType.Asc).ToList();
            }
        }

        public MessageObject CopyMessage()
        {
            return (MessageObject)MemberwiseClone();
        }

        public bool IsMySend()
        {
            return fromUserId == Applicate.MyAccount.userId;
        }
    }
}
