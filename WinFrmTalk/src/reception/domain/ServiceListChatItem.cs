/*
 * Plain property bag with no behaviour, holding the company, service and visitor user ids, the
 * visitor name, creation time, type and transfer flag of one entry.
 */
namespace WinFrmTalk.reception.domain {
    class ServiceListChatItem {

        public string companyMpId { get; set; }
        public long createTime { get; set; }
        public string from_service_userId { get; set; }
        public int isTransfer { get; set; }
        public string service_userId { get; set; }
        public int type { get; set; }
        public string visitor_userId { get; set; }
        public string visitor_name { get; set; }

    }
}
