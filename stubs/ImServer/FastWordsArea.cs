// Stand-in for the chat and customer-service server: the quick replies of a company's agents, in
// groups. An entry with an empty service_userId is the whole company's; one with service_userId is
// only that agent's. An agent may change the entries it created (create_serviceId) or owns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        public List<FastWord> FastWords { get; set; } = new List<FastWord>();
    }

    /// <summary>
    /// A group (isGroup, groupId and groupName) or a reply (id, content, and its group's groupId and
    /// groupName, empty for a reply in no group).
    /// </summary>
    public class FastWord
    {
        public string Id { get; set; }
        public bool IsGroup { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string Content { get; set; }
        public int CompanyMpId { get; set; }
        public string Service_userId { get; set; }
        public string Create_serviceId { get; set; }
        /// <summary>
        /// 1 text.
        /// </summary>
        public int Type { get; set; }
        public long CreateTime { get; set; }
    }

    public class FastWordsArea : IArea
    {
        public void Register(HttpApi api)
        {
            // With groupId: the group's replies, newest first. Without: the groups, oldest first, then
            // the replies in no group, newest first.
            api.Map("customerService/fastWords/list", call =>
            {
                var groupId = call.Query["groupId"] ?? "";
                if (groupId != "")
                {
                    Group(call, groupId, false);
                }
                var shown = Shown(call);
                return shown.Where(w => w.IsGroup && groupId == "").OrderBy(w => w.CreateTime)
                    .Concat(shown.Where(w => !w.IsGroup && (w.GroupId ?? "") == groupId).OrderByDescending(w => w.CreateTime))
                    .ToList();
            });
            // The replies whose content contains keyword (all when it is empty), newest first; own=1
            // keeps the caller's own.
            api.Map("customerService/fastWords/search", call =>
            {
                var keyword = call.Query["keyword"] ?? "";
                var own = call.Query["own"] == "1";
                return Shown(call)
                    .Where(w => !w.IsGroup && w.Content.Contains(keyword) && (!own || Own(w, call.User)))
                    .OrderByDescending(w => w.CreateTime)
                    .ToList();
            });
            // A new reply in the caller's own group groupId, shown to whom the group is; without
            // groupId, in no group and only the caller's.
            api.Map("customerService/fastWords/add", call =>
            {
                var content = call.Need("content");
                var groupId = call.Query["groupId"] ?? "";
                var group = groupId == "" ? null : Group(call, groupId, true);
                var word = new FastWord
                {
                    Id = Guid.NewGuid().ToString("N"),
                    GroupId = groupId,
                    GroupName = group?.GroupName ?? "",
                    Content = content,
                    CompanyMpId = Company(call),
                    Service_userId = group == null ? call.User.UserId : group.Service_userId,
                    Create_serviceId = call.User.UserId,
                    Type = 1,
                    CreateTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                };
                call.Store.FastWords.Add(word);
                return word;
            });
            // Deletes the caller's own reply id, or its own group groupId with the group's replies.
            api.Map("customerService/fastWords/delete", call =>
            {
                var groupId = call.Query["groupId"] ?? "";
                if (groupId != "")
                {
                    Group(call, groupId, true);
                    call.Store.FastWords.RemoveAll(w => w.GroupId == groupId);
                    return null;
                }
                var id = call.Need("id");
                var word = Shown(call).FirstOrDefault(w => !w.IsGroup && w.Id == id) ?? throw new ApiException(0, "no such reply: " + id);
                if (!Own(word, call.User)) throw new ApiException(0, "not your reply");
                call.Store.FastWords.Remove(word);
                return null;
            });
        }

        private static int Company(Call call)
        {
            return int.Parse(call.NeedAgent().CompanyMpId);
        }

        /// <summary>
        /// The entries shown to the caller: its company's, less other agents' own.
        /// </summary>
        private static IEnumerable<FastWord> Shown(Call call)
        {
            var company = Company(call);
            return call.Store.FastWords.Where(w => w.CompanyMpId == company && (string.IsNullOrEmpty(w.Service_userId) || w.Service_userId == call.User.UserId));
        }

        private static bool Own(FastWord word, User user)
        {
            return word.Create_serviceId == user.UserId || word.Service_userId == user.UserId;
        }

        private static FastWord Group(Call call, string groupId, bool own)
        {
            var group = Shown(call).FirstOrDefault(w => w.IsGroup && w.GroupId == groupId) ?? throw new ApiException(0, "no such group: " + groupId);
            if (own && !Own(group, call.User)) throw new ApiException(0, "not your group");
            return group;
        }
    }
}
