// Stand-in for the chat and customer-service server: the agents of a company.
using System.Linq;

namespace ImServer
{
    public class ServiceListArea : IArea
    {
        public void Register(HttpApi api)
        {
            // The other agents of the signed-in agent's company, as contacts (RemarkName the service name).
            api.Map("customerService/serviceList", call =>
            {
                var me = call.NeedUser();
                return call.Store.Users
                    .Where(u => u.UserId != me.UserId && !string.IsNullOrEmpty(u.CompanyMpId) && u.CompanyMpId == me.CompanyMpId)
                    .Select(u => new Contact { UserId = u.UserId, NickName = u.Nickname, RemarkName = u.ServiceName })
                    .ToList();
            });
        }
    }
}
