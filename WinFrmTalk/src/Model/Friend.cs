using SqlSugar;
using System.Collections.Generic;

namespace WinFrmTalk.Model
{
    /// <summary>
    /// A contact of the signed-in account: a friend, or a group (IsGroup 1, UserId the group's id).
    /// </summary>
    [SugarTable("Friend")]
    public class Friend
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string UserId { get; set; }
        public string NickName { get; set; }
        public string RemarkName { get; set; }
        public int IsGroup { get; set; }

        /// <summary>
        /// The stored friends of the account whose UserId this is.
        /// </summary>
        public List<Friend> GetFriendsList()
        {
            var self = UserId;
            using (var db = DBSetting.SQLiteDBContext)
            {
                return db.Queryable<Friend>().Where(f => f.IsGroup == 0 && f.UserId != self).OrderBy(f => f.NickName).ToList();
            }
        }

        /// <summary>
        /// The stored groups of the account.
        /// </summary>
        public List<Friend> GetGroupsList()
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                return db.Queryable<Friend>().Where(f => f.IsGroup == 1).OrderBy(f => f.NickName).ToList();
            }
        }
    }
}
