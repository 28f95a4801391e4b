// Stand-in for the chat and customer-service server: the members of a group.
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Group
    {
        /// <summary>
        /// Role of a member who is not a plain one (3): 1 owner, 2 admin, 4 invisible.
        /// </summary>
        public Dictionary<string, int> Roles { get; set; } = new Dictionary<string, int>();

        /// <summary>
        /// When each member joined (seconds).
        /// </summary>
        public Dictionary<string, long> Joined { get; set; } = new Dictionary<string, long>();
    }

    public class GroupsArea : IArea
    {
        public void Register(HttpApi api)
        {
            // A group's members, for one of them: nickname, the caller's remark of them, role and join time.
            api.Map("room/member/list", call =>
            {
                var me = call.NeedUser().UserId;
                var group = call.Store.Groups.FirstOrDefault(g => g.Jid == call.Need("roomId")) ?? throw new ApiException(0, "no such group");
                if (!group.Members.Contains(me)) throw new ApiException(0, "not a member of the group");
                return group.Members.Select(id => new
                {
                    userId = id,
                    nickName = call.Store.UserById(id)?.Nickname,
                    remarkName = call.Store.Friends.FirstOrDefault(f => f.UserId == me && f.ToUserId == id)?.RemarkName ?? "",
                    role = group.Roles.TryGetValue(id, out var role) ? role : 3,
                    createTime = group.Joined.TryGetValue(id, out var joined) ? joined : 0,
                }).ToList();
            });
        }
    }
}
