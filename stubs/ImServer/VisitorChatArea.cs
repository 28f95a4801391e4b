// Stand-in for the chat and customer-service server: an agent hands a visitor to another agent of its
// company, and what agents send to a visitor (a visitor has no socket: it reads its messages here).
using PBMessage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace ImServer
{
    public partial class Store
    {
        /// <summary>
        /// Every hand-over of a visitor from one agent to another, oldest first.
        /// </summary>
        public List<ServiceListChatItem> ServiceList { get; set; } = new List<ServiceListChatItem>();
    }

    /// <summary>
    /// A visitor taken up by Service_userId (from From_service_userId when IsTransfer is 1); createTime in ms.
    /// </summary>
    public class ServiceListChatItem
    {
        public string CompanyMpId { get; set; }
        public long CreateTime { get; set; }
        public string From_service_userId { get; set; }
        public int IsTransfer { get; set; }
        public string Service_userId { get; set; }
        public int Type { get; set; }
        public string Visitor_userId { get; set; }
        public string Visitor_name { get; set; }
    }

    public class VisitorChatArea : IArea
    {
        // ChatMessage type of the notice of a hand-over (content the ServiceListChatItem as JSON).
        public const int VisitorTransferred = 29;

        public void Register(HttpApi api)
        {
            // The agent serving a visitor hands it to another agent of its company; both agents are told.
            api.Map("customerService/transfer", call =>
            {
                var me = call.NeedUser();
                var visitorId = call.Need("visitor_userId");
                var visitor = call.Store.Visitors.FirstOrDefault(v => v.VisitorId == visitorId && v.CurrentService_userId == me.UserId)
                    ?? throw new ApiException(0, "visitor " + visitorId + " is not served by " + me.UserId);
                var to = call.Store.UserById(call.Need("service_userId"));
                if (to == null || to.UserId == me.UserId || to.CompanyMpId != visitor.CompanyMpId) throw new ApiException(0, "no other agent of the company: " + call.Query["service_userId"]);
                var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                var item = new ServiceListChatItem
                {
                    CompanyMpId = visitor.CompanyMpId, CreateTime = now, From_service_userId = me.UserId, IsTransfer = 1,
                    Service_userId = to.UserId, Visitor_userId = visitor.VisitorId, Visitor_name = visitor.VisitorName,
                };
                call.Store.ServiceList.Add(item);
                visitor.CurrentService_userId = to.UserId;
                visitor.State = 3;
                visitor.ModifyTime = now;
                foreach (var agent in new[] { me.UserId, to.UserId })
                {
                    ChatSocket.Notify(agent, new ChatMessage
                    {
                        fromUserId = me.UserId,
                        type = VisitorTransferred,
                        content = JsonSerializer.Serialize(item, HttpApi.Json),
                        other = visitor.CompanyMpId,
                    });
                }
                return item;
            });
            // What agents sent the visitor (relayed chat messages to it), oldest first.
            api.Map("visitor/messages", call =>
            {
                var visitorId = call.Need("visitorId");
                return call.Store.Messages.Where(m => m.toUserId == visitorId).ToList();
            });
        }
    }
}
