// Stand-in for the chat and customer-service server: the agents' side of the leave words (the
// words themselves are Store.LeaveWords, left by visitors: VisitorActionsArea).
using System.Linq;

namespace ImServer
{
    public class LeaveWordsArea : IArea
    {
        public void Register(HttpApi api)
        {
            // A page of the company's words, newest first: state -1 all, 0 unprocessed, 2 processed;
            // createTime (ms) from startTime to endTime; count is how many match in all.
            api.Map("customerService/leaveWordList", call =>
            {
                var company = int.Parse(call.NeedOwnCompany());
                var state = call.NeedLong("state");
                var start = call.NeedLong("startTime");
                var end = call.NeedLong("endTime");
                var page = (int)call.NeedLong("page");
                var pageSize = (int)call.NeedLong("pageSize");
                var words = call.Store.LeaveWords
                    .Where(w => w.CompanyMpId == company && (state == -1 || w.State == state) && w.CreateTime >= start && w.CreateTime <= end)
                    .OrderByDescending(w => w.CreateTime)
                    .ToList();
                return new { count = words.Count, leaveWordList = words.Skip(page * pageSize).Take(pageSize).ToList() };
            });
            api.Map("customerService/getLeaveWord", call => Find(call, call.NeedUser().CompanyMpId));
            api.Map("customerService/deleteLeaveWord", call =>
            {
                call.Store.LeaveWords.Remove(Find(call, call.Need("companyMpId")));
                return null;
            });
            // The agent marks a word processed (state 2) or unprocessed again (-1 or 0); the company's
            // agents are told, with the state as it was sent.
            api.Map("customerService/updateLeaveWord", call =>
            {
                var word = Find(call, call.NeedOwnCompany());
                var state = call.Need("state");
                if (state != "-1" && state != "0" && state != "2") throw new ApiException(0, "no such state: " + state);
                word.State = state == "2" ? 2 : 0;
                VisitorActionsArea.Notify(call.Store, word, VisitorActionsArea.LeaveWordChanged, state);
                return null;
            });
        }

        private static LeaveWord Find(Call call, string company)
        {
            var id = call.Need("leaveWordId");
            return call.Store.LeaveWords.FirstOrDefault(w => w.Id == id && w.CompanyMpId.ToString() == company)
                ?? throw new ApiException(0, "no such leave word: " + id);
        }
    }
}
