// Stand-in for the chat and customer-service server: the greeting and the welcome menu text each
// company shows its web visitors.
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        public List<Welcome> Welcomes { get; set; } = new List<Welcome>();
    }

    /// <summary>
    /// A company's texts for its visitors: the greeting and the text of the welcome menu.
    /// </summary>
    public class Welcome
    {
        public string CompanyMpId { get; set; }
        public string WelcomeText { get; set; } = "";
        public string WelcomeMenuText { get; set; } = "";
    }

    public class WelcomeArea : IArea
    {
        public void Register(HttpApi api)
        {
            // Each answers the text alone as data; a company that has set none has "".
            api.Map("customerService/getWelcomeText", call => Company(call).WelcomeText);
            api.Map("customerService/getWelcomeMenuText", call => Company(call).WelcomeMenuText);
            api.Map("customerService/updateWelcomeText", call =>
            {
                Company(call).WelcomeText = Text(call, "welcomeText");
                return null;
            });
            api.Map("customerService/updateWelcomeMenuText", call =>
            {
                Company(call).WelcomeMenuText = Text(call, "welcomeMenuText");
                return null;
            });
        }

        /// <summary>
        /// The texts of the company in companyMpId; a company is one that has agents.
        /// </summary>
        private static Welcome Company(Call call)
        {
            var id = call.Need("companyMpId");
            if (!call.Store.Users.Any(u => u.CompanyMpId == id)) throw new ApiException(0, "no such company: " + id);
            var welcome = call.Store.Welcomes.FirstOrDefault(w => w.CompanyMpId == id);
            if (welcome == null)
            {
                welcome = new Welcome { CompanyMpId = id };
                call.Store.Welcomes.Add(welcome);
            }
            return welcome;
        }

        /// <summary>
        /// The text sent under name; an empty text is a text too.
        /// </summary>
        private static string Text(Call call, string name)
        {
            return call.Query[name] ?? throw new ApiException(0, name + " is missing");
        }
    }
}
