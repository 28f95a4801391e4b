/*
 * Holds the shapes of a server reply listing leave words: a count plus a list of LeaveWordList
 * entries. Extension methods convert one entry, or a whole list, into KefuLeaveWord records. Both
 * conversions copy the same fields and rename several of them on the way.
 */
using System;
using System.Collections.Generic;

namespace WinFrmTalk
{
    public class LeaveWordService
    {
        public int count { get; set; }
        public List<LeaveWordList> leaveWordList { get; set; }
    }

    public class LeaveWordList
    {
        public string address { get; set; }
        public int companyMpId { get; set; }
        public string content { get; set; }
        public long createTime { get; set; }
        public int dealTime { get; set; }
        public string email { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string replayContent { get; set; }
        public int service_userId { get; set; }
        public int state { get; set; }
        public string telephone { get; set; }
        public int visitor_userId { get; set; }
        public int type { get; set; }
        public string fromPage { get; set; }
    }

    public static class LeaveWordServiceManage
    {
        /// <summary>
        /// 获取 留言 实体
        /// </summary>
        /// <param name="service"></param>
        /// <returns></returns>
        public static KefuLeaveWord ToLeaveWord(this LeaveWordList service)  
        {
            // Title is always set to an empty string. Department, NO and Explain stay null.
            // companyMpId, dealTime, service_userId and visitor_userId are not carried over.
            // replayContent becomes ReplyContent, address becomes ComePlace and fromPage becomes
            // ComeWeb.
            return new KefuLeaveWord()
            {
                LeaveWordId = service.id,
                Title = "",
                Content = service.content,
                ReplyContent = service.replayContent,
                Name = service.name,
                Phone = service.telephone,
                Email = service.email,
                Status = service.state,
                Type = service.type,
                Datetime = service.createTime,
                ComePlace = service.address,
                ComeWeb = service.fromPage,
            };
        }


        /// <summary>
        /// 获取 留言 实体
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<KefuLeaveWord> ToLeaveWord(this List<LeaveWordList> list)
        {
            // Builds one record per entry with the same field mapping as the single-entry
            // overload, keeping input order. An empty list gives an empty result, and a null list
            // throws when foreach starts.
            List<KefuLeaveWord> reList = new List<KefuLeaveWord>();
            foreach (LeaveWordList item in list)
            {
                KefuLeaveWord leaveWord = new KefuLeaveWord()
                {
                    LeaveWordId = item.id,
                    Title = "",
                    Content = item.content,
                    Datetime = item.createTime,
                    Name = item.name,
                    Phone = item.telephone,
                    Email = item.email,
                    Status = item.state,
                    Type = item.type,
                    ReplyContent = item.replayContent,
                    ComePlace = item.address,
                    ComeWeb = item.fromPage,
                };
                reList.Add(leaveWord);
            }
            return reList;
        }
    }
}
