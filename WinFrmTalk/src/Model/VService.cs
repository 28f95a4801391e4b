using SqlSugar;

namespace WinFrmTalk.Model
{
    /// <summary>
    /// The service conversation with one visitor: the unread count, the last
    /// message and its time (seconds).
    /// </summary>
    [SugarTable("VService")]
    public class VService
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string UserId { get; set; }
        public int MsgNum { get; set; }
        public string Content { get; set; }
        public long LastTime { get; set; }
    }
}
