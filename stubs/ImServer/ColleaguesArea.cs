// Stand-in for the chat and customer-service server: the employees of a company, and the search for
// colleagues by name.
using System.Collections.Generic;
using System.Linq;

namespace ImServer
{
    public partial class Store
    {
        public List<Employee> Employees { get; set; } = new List<Employee>();
    }

    public class Employee
    {
        public string CompanyId { get; set; }
        public string UserId { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
    }

    public class ColleaguesArea : IArea
    {
        public void Register(HttpApi api)
        {
            // The other employees of the caller's company whose nickname contains keyword (all when it is empty).
            api.Map("company/employee/search", call =>
            {
                var me = call.NeedUser().UserId;
                var company = call.Store.Employees.FirstOrDefault(e => e.UserId == me)?.CompanyId ?? throw new ApiException(0, "not an employee");
                var keyword = call.Query["keyword"] ?? "";
                return call.Store.Employees
                    .Where(e => e.CompanyId == company && e.UserId != me)
                    .Select(e => new { e.UserId, nickname = call.Store.UserById(e.UserId)?.Nickname ?? "", e.Department, e.Position })
                    .Where(e => e.nickname.Contains(keyword))
                    .ToList();
            });
        }
    }
}
