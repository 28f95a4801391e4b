// Stand-in for the chat and customer-service server: what a web visitor does (send a message to
// the service, leave a word) and the company's leave words.
using PBMessage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        public List<LeaveWord> LeaveWords { get; set; } = new List<LeaveWord>();
    }

    /// <summary>
    /// A word a visitor left for a company; createTime in ms; state 0 while not dealt with.
    /// </summary>
    public class LeaveWord
    {
        public string Id { get; set; }
        public int CompanyMpId { get; set; }
        public int Visitor_userId { get; set; }
        public int Service_userId { get; set; }
        public string Name { get; set; }
        public string Telephone { get; set; }
        public string Email { get; set; }
        public string Content { get; set; }
        public string Address { get; set; }
        public string FromPage { get; set; }
        public string ReplayContent { get; set; }
        public int Type { get; set; }
        public int State { get; set; }
        public long CreateTime { get; set; }
        public int DealTime { get; set; }
    }

    public class VisitorActionsArea : IArea
    {
        // ChatMessage types of the notices about a leave word (objectId its id, content its state).
        public const int LeaveWordAdded = 27;
        public const int LeaveWordChanged = 28;

        public void Register(HttpApi api)
        {
            // The visitor's text to the agent serving it, relayed over the socket like a chat message.
            api.Map("visitor/sendMsg", call =>
            {
                var visitor = FindVisitor(call);
                if (string.IsNullOrEmpty(visitor.CurrentService_userId)) throw new ApiException(0, "no agent serves visitor " + visitor.VisitorId);
                var messageId = Guid.NewGuid().ToString("N");
                ChatSocket.Relay(call.Store, new ChatMessage
                {
                    messageHead = new MessageHead { from = visitor.VisitorId, to = visitor.CurrentService_userId, messageId = messageId, chatType = 1 },
                    fromUserId = visitor.VisitorId,
                    fromUserName = visitor.VisitorName,
                    toUserId = visitor.CurrentService_userId,
                    toUserName = call.Store.UserById(visitor.CurrentService_userId)?.Nickname,
                    timeSend = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                    type = 1,
                    content = call.Need("content"),
                    other = visitor.CompanyMpId,
                });
                return new { messageId };
            });
            // A word the visitor leaves for its company; the company's agents are told.
            api.Map("visitor/leaveWord", call =>
            {
                var visitor = FindVisitor(call);
                var word = new LeaveWord
                {
                    Id = Guid.NewGuid().ToString("N"),
                    CompanyMpId = int.Parse(visitor.CompanyMpId),
                    Visitor_userId = int.Parse(visitor.VisitorId),
                    Service_userId = int.TryParse(visitor.CurrentService_userId, out var agent) ? agent : 0,
                    Name = call.Query["name"] ?? visitor.VisitorName,
                    Telephone = call.Query["telephone"],
                    Email = call.Query["email"],
                    Content = call.Need("content"),
                    Address = call.Query["address"],
                    FromPage = call.Query["fromPage"],
                    CreateTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                };
                call.Store.LeaveWords.Add(word);
                Notify(call.Store, word, LeaveWordAdded);
                return word;
            });
        }

        private static Visitor FindVisitor(Call call)
        {
            var id = call.Need("visitorId");
            return call.Store.Visitors.FirstOrDefault(v => v.VisitorId == id) ?? throw new ApiException(0, "no visitor " + id);
        }

        /// <summary>
        /// Tells the agents of the word's company over the socket that it was left (LeaveWordAdded)
        /// or changed (LeaveWordChanged); content is its state unless given.
        /// </summary>
        public static void Notify(Store store, LeaveWord word, int type, string content = null)
        {
            foreach (var agent in store.Users.Where(u => u.CompanyMpId == word.CompanyMpId.ToString()))
            {
                ChatSocket.Notify(agent.UserId, new ChatMessage
                {
                    fromUserId = word.Visitor_userId.ToString(),
                    type = type,
                    objectId = word.Id,
                    content = content ?? word.State.ToString(),
                });
            }
        }
    }
}
