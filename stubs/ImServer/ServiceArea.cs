// Stand-in for the chat and customer-service server: the signed-in agent's own service.
namespace ImServer
{
    public class ServiceArea : IArea
    {
        public void Register(HttpApi api)
        {
            // The agent's service as the server keeps it, for the client's start.
            api.Map("customerService/getService", call =>
            {
                var user = call.NeedAgent();
                return new { serviceName = user.ServiceName, state = user.State };
            });
            // The agent sets its state (0 offline, 1 busy, 2 online) and its service name.
            api.Map("customerService/updateService", call =>
            {
                var user = call.NeedAgent();
                var state = (int)call.NeedLong("state");
                if (state < 0 || state > 2) throw new ApiException(0, "no such state: " + state);
                user.ServiceName = call.Need("serviceName");
                user.State = state;
                return null;
            });
        }
    }
}
