/*
 * One visitor entry as returned by the queryLastVisitorList request, which SyncVisitorsData maps
 * into Visitors rows.
 */
using Newtonsoft.Json;

namespace WinFrmTalk
{
    public class SVisitors
    {
        public string visitorId { set; get; }
        public string currentService_userId { set; get; }
        public long createTime { get; set; }
        public int isSendMsg { get; set; }
        /// <summary>
        /// Copied into Visitors.FromDevice.
        /// </summary>
        public int ispc { get; set; }
        public long modifyTime { get; set; }
        public int state { get; set; }
        public string visitorName { get; set; }
        public string keyword { get; set; }
        /// <summary>
        /// The agents' remark on the visitor.
        /// </summary>
        public string note { get; set; }
        public int realUser { get; set; }
    }
}
