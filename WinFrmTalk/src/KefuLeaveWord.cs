/*
 * A leave-word (message) record, built by LeaveWordServiceManage from server entries, whose
 * identity is its LeaveWordId alone.
 */
using System;

namespace WinFrmTalk
{
    public class KefuLeaveWord
    {
        public string LeaveWordId { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Content { get; set; }
        public long Datetime { get; set; }
        public int Status { get; set; }
        public string ComeWeb { get; set; }
        public string ComePlace { get; set; }
        public string Email { get; set; }
        public string Department { get; set; }
        public string NO { get; set; }
        public string Explain { get; set; }
        public string ReplyContent { get; set; }
        public int Type { get; set; }

        /// <summary>
        /// Equality and hashing both use LeaveWordId only, so two records with the same id count as
        /// one in sets and dictionaries. GetHashCode needs a non-null id.
        /// </summary>
        public override int GetHashCode()
        {
            return LeaveWordId.GetHashCode();
        }
        /// <summary>
        /// Any object that is not a KefuLeaveWord, including null, is unequal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is KefuLeaveWord)
            {
                KefuLeaveWord u = obj as KefuLeaveWord;
                return this.LeaveWordId == u.LeaveWordId;
            }
            return false;
        }
    }
}
