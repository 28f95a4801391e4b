// Stand-in for the chat and customer-service server: friends and groups.
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        /// <summary>
        /// Friendships, each one both ways; RemarkName is what UserId calls ToUserId.
        /// </summary>
        public List<FriendLink> Friends { get; set; } = new List<FriendLink>();
        public List<Group> Groups { get; set; } = new List<Group>();
    }

    public class FriendLink
    {
        public string UserId { get; set; }
        public string ToUserId { get; set; }
        public string RemarkName { get; set; }
    }

    public partial class Group
    {
        public string Jid { get; set; }
        public string Name { get; set; }
        public List<string> Members { get; set; } = new List<string>();
    }

    /// <summary>
    /// A contact as the client stores it.
    /// </summary>
    public class Contact
    {
        public string UserId { get; set; }
        public string NickName { get; set; }
        public string RemarkName { get; set; }
        public int IsGroup { get; set; }
    }

    public class FriendsArea : IArea
    {
        public void Register(HttpApi api)
        {
            // The signed-in user's friends, then the groups the user is a member of.
            api.Map("friends/list", call =>
            {
                var me = call.NeedUser().UserId;
                var friends = call.Store.Friends
                    .Where(f => f.UserId == me || f.ToUserId == me)
                    .Select(f => f.UserId == me
                        ? new Contact { UserId = f.ToUserId, RemarkName = f.RemarkName }
                        : new Contact { UserId = f.UserId })
                    .ToList();
                friends.ForEach(f => f.NickName = call.Store.UserById(f.UserId)?.Nickname);
                var groups = call.Store.Groups
                    .Where(g => g.Members.Contains(me))
                    .Select(g => new Contact { UserId = g.Jid, NickName = g.Name, IsGroup = 1 });
                return friends.Concat(groups).ToList();
            });
        }
    }
}
