namespace WinFrmTalk.Dao
{
    /// <summary>
    /// A member of a group, as the server lists it.
    /// </summary>
    public class RoomMember
    {
        public string userId { get; set; }
        public string nickName { get; set; }
        /// <summary>
        /// What the signed-in account calls the member; empty when it has no remark.
        /// </summary>
        public string remarkName { get; set; }
        /// <summary>
        /// 1 owner, 2 admin, 3 member, 4 invisible.
        /// </summary>
        public int role { get; set; }
        /// <summary>
        /// When the member joined (seconds).
        /// </summary>
        public long createTime { get; set; }
    }
}
