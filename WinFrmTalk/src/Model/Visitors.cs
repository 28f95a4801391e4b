using SqlSugar;

namespace WinFrmTalk.Model
{
    /// <summary>
    /// A web visitor of the company, as stored locally. Times are in seconds.
    /// </summary>
    [SugarTable("Visitors")]
    public class Visitors
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string UserId { get; set; }
        public string NickName { get; set; }
        public string RemarkName { get; set; }
        public string Keyword { get; set; }
        public string CompanyMpId { get; set; }
        public string Ip { get; set; }
        public string SystemInfo { get; set; }
        public string BrowserInfo { get; set; }
        public string HtmlLocus { get; set; }
        public string Note { get; set; }
        public string DeviceId { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string BrowserHeader { get; set; }
        public string Resolution { get; set; }
        public string Language { get; set; }
        public string VisitorType { get; set; }
        public long CreateTime { get; set; }
        public long LastTime { get; set; }
        /// <summary>
        /// When the visitor was pinned to the top; 0 when not pinned.
        /// </summary>
        public long TopTime { get; set; }
        /// <summary>
        /// Server state; 3: being served by the agent in the server's currentService_userId.
        /// </summary>
        public int Status { get; set; }
        public int IsSendMsg { get; set; }
        public int FromDevice { get; set; }
        public int realUser { get; set; }
        public int UserType { get; set; }
        public int Depth { get; set; }
        public int TimeZone { get; set; }

        /// <summary>
        /// The visitor as a contact: its id, nickname and remark.
        /// </summary>
        public Friend ToFriend()
        {
            return new Friend { UserId = UserId, NickName = NickName, RemarkName = RemarkName };
        }
    }
}
