// Stand-in for the chat and customer-service server: the web visitors of the companies.
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        public List<Visitor> Visitors { get; set; } = new List<Visitor>();
    }

    /// <summary>
    /// A web visitor; times are milliseconds.
    /// </summary>
    public class Visitor
    {
        public string VisitorId { get; set; }
        public string CompanyMpId { get; set; }
        public string VisitorName { get; set; }
        /// <summary>
        /// 1 waiting, 2 left, 3 being served by CurrentService_userId.
        /// </summary>
        public int State { get; set; }
        public string CurrentService_userId { get; set; }
        public long CreateTime { get; set; }
        public long ModifyTime { get; set; }
        public int IsSendMsg { get; set; }
        /// <summary>
        /// 1 when the visitor came from a desktop browser.
        /// </summary>
        public int Ispc { get; set; }
        public string Keyword { get; set; }
        public int RealUser { get; set; }
        // The details the agent's visitor panel shows; the agent edits Note, CompanyName, Telephone,
        // Email and VisitorType.
        public string Ip { get; set; }
        public string SystemVersion { get; set; }
        public string BrowserVersion { get; set; }
        public string BrowserHeader { get; set; }
        public string Resolution { get; set; }
        public string Language { get; set; }
        public int Depth { get; set; }
        public int TimeZone { get; set; }
        public string DeviceId { get; set; }
        public string Note { get; set; }
        public string CompanyName { get; set; }
        public string Telephone { get; set; }
        public string Email { get; set; }
        public string VisitorType { get; set; }
        /// <summary>
        /// The pages the visitor went through, oldest first.
        /// </summary>
        public List<VisitStep> VisitLocus { get; set; } = new List<VisitStep>();
    }

    public class VisitStep
    {
        public string From { get; set; }
        public string To { get; set; }
        /// <summary>
        /// Milliseconds.
        /// </summary>
        public long Time { get; set; }
    }

    public class VisitorsArea : IArea
    {
        public void Register(HttpApi api)
        {
            // The company's visitors changed at or after startTime (ms), oldest change first.
            api.Map("customerService/queryLastVisitorList", call =>
            {
                var company = call.Need("companyMpId");
                var since = call.NeedLong("startTime");
                return call.Store.Visitors
                    .Where(v => v.CompanyMpId == company && v.ModifyTime >= since)
                    .OrderBy(v => v.ModifyTime)
                    .ToList();
            });
            // One visitor of the company, with its details and path.
            api.Map("customerService/getVisitorInfo", call => Find(call, "visitor_userId"));
            // The agent edits the given fields of a visitor of its company; an empty value clears one.
            api.Map("customerService/updateVisitor", call =>
            {
                call.NeedOwnCompany();
                var visitor = Find(call, "visitor_userId");
                visitor.Note = call.Query["note"] ?? visitor.Note;
                visitor.CompanyName = call.Query["companyName"] ?? visitor.CompanyName;
                visitor.Telephone = call.Query["telephone"] ?? visitor.Telephone;
                visitor.Email = call.Query["email"] ?? visitor.Email;
                return null;
            });
            api.Map("customerService/updateVisitorType", call =>
            {
                Find(call, "visitorId").VisitorType = call.Need("visitorType");
                return null;
            });
        }

        private static Visitor Find(Call call, string idName)
        {
            var company = call.Need("companyMpId");
            var id = call.Need(idName);
            return call.Store.Visitors.FirstOrDefault(v => v.VisitorId == id && v.CompanyMpId == company)
                ?? throw new ApiException(0, "no such visitor: " + id);
        }
    }
}
