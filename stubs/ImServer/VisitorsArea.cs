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
        }
    }
}
