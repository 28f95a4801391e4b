/*
 * Checks how VServiceDao stores visitors and their service rows in SQLite. Visitors rows are
 * written by UserId, read back by company and cleared by RemoveAll. VService rows are merged by
 * UpdateCustomer and overwritten by InserOrUpdte_Range. xUnit builds a new instance for each test,
 * so each test signs in and calls DBSetting.Init first.
 */
using System.Collections.Generic;
using System.Linq;
using WinFrmTalk.Model;
using WinFrmTalk.reception.dao;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class VServiceDaoTests
    {
        private readonly VServiceDao dao = VServiceDao.Instance;

        public VServiceDaoTests(ImServerFixture server)
        {
            server.SignIn();
            DBSetting.Init();
        }

        [Fact]
        public void CustomersAreStoredByUserIdReadByCompanyAndRemovedByUserType()
        {
            // With nothing stored, the result is null rather than an empty list.
            Assert.Null(dao.GetCustomers("20001"));
            Assert.True(dao.InsertCustomers(new Visitors { UserId = "50001", NickName = "a", CompanyMpId = "20001", UserType = 1 }));
            // A second insert with the same UserId replaces the row, so the nickname read later is
            // "b".
            Assert.True(dao.InsertCustomers(new Visitors { UserId = "50001", NickName = "b", CompanyMpId = "20001", UserType = 1 }));
            dao.InsertCustomers(new Visitors { UserId = "50003", CompanyMpId = "20001" });
            dao.InsertCustomers(new Visitors { UserId = "50005", CompanyMpId = "20002" });
            // The signed-in account's own row is not returned, and neither is 50005 from company
            // 20002.
            dao.InsertCustomers(new Visitors { UserId = Applicate.MyAccount.userId, CompanyMpId = "20001" });

            var customers = dao.GetCustomers("20001").OrderBy(v => v.UserId).ToList();
            Assert.Equal(new[] { "50001", "50003" }, customers.Select(v => v.UserId));
            Assert.Equal("b", customers[0].NickName);

            // Only 50001, stored with UserType 1, is removed; 50003, stored without a UserType,
            // stays.
            dao.RemoveAll();
            Assert.Equal(new[] { "50003" }, dao.GetCustomers("20001").Select(v => v.UserId));
        }

        [Fact]
        public void UpdateCustomerKeepsTheCountAndLastMessageOfKnownRowsWhileRangeOverwrites()
        {
            dao.InserOrUpdte_Range(new List<VService> { new VService { UserId = "50001", MsgNum = 3, Content = "你好", LastTime = 100 } });
            // 50001 keeps 3, 你好 and 100 despite the zeros given here, while the unknown 50002 is
            // inserted as given.
            dao.UpdateCustomer(new List<VService>
            {
                new VService { UserId = "50001", MsgNum = 0, Content = "", LastTime = 0 },
                new VService { UserId = "50002", MsgNum = 1, Content = "在吗", LastTime = 200 },
            });
            Assert.Equal(new[] { "50001:3:你好:100", "50002:1:在吗:200" }, Rows());

            // Unlike UpdateCustomer, the range call replaces the whole row.
            dao.InserOrUpdte_Range(new List<VService> { new VService { UserId = "50001", MsgNum = 5, Content = "好的", LastTime = 300 } });
            Assert.Equal("50001:5:好的:300", Rows()[0]);
        }

        /// <summary>
        /// Each VService row becomes "UserId:MsgNum:Content:LastTime", ordered by UserId.
        /// </summary>
        private static string[] Rows()
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                return db.Queryable<VService>().OrderBy(s => s.UserId).ToList()
                    .Select(s => s.UserId + ":" + s.MsgNum + ":" + s.Content + ":" + s.LastTime).ToArray();
            }
        }
    }
}
