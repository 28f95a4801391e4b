/*
 * Checks that Program.Start and SyncVisitorsData.StartDown fill the local SQLite tables with the
 * friends, groups and visitors that the shared ImServerFixture serves. Each test signs in through
 * the fixture, starts the work with a completion callback, blocks until that callback fires and
 * then reads the stored rows.
 */
using System;
using System.Linq;
using System.Threading;
using WinFrmTalk.Model;
using WinFrmTalk.reception.dao;
using Xunit;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one at a time and gives them one shared
    /// ImServerFixture instance.
    /// </summary>
    [Collection("ImServer")]
    public class StartTests
    {
        private readonly ImServerFixture server;

        public StartTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Sorting by UserId gives the assertions a fixed order, and ToList runs the query before
        /// the context is disposed.
        /// </summary>
        private static Visitors[] StoredVisitors()
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                return db.Queryable<Visitors>().OrderBy(v => v.UserId).ToList().ToArray();
            }
        }

        /// <summary>
        /// The callback's success flag is ignored, so a failed start still returns; only a callback
        /// that never comes within 30 s fails the test.
        /// </summary>
        private static void Wait(Action<Action<bool>> start)
        {
            var done = new ManualResetEventSlim();
            start(success => done.Set());
            Assert.True(done.Wait(30000));
        }

        [Fact]
        public void StartBringsTheAccountsFriendsAndVisitorsIntoTheLocalTables()
        {
            server.SignIn();
            Wait(Program.Start);

            Assert.True(Program.IsRunning);
            var me = new Friend { UserId = Applicate.MyAccount.userId };
            Assert.Equal(new[] { "10002", "10003", "10004" }, me.GetFriendsList().Select(f => f.UserId).OrderBy(id => id));
            Assert.Equal("小李", me.GetFriendsList().Single(f => f.UserId == "10002").RemarkName);
            Assert.Equal(new[] { "g30001", "g30002" }, me.GetGroupsList().Select(f => f.UserId).OrderBy(id => id));
            // No quit time yet: every visitor of the company, less the one another agent serves.
            Assert.Equal(new[] { "50001", "50002", "50004", "50006" }, StoredVisitors().Select(v => v.UserId));
            // 20001 is the company id that visitors are read under.
            var visitor = VServiceDao.Instance.GetCustomers("20001").Single(v => v.UserId == "50002");
            Assert.Equal("访客2048", visitor.NickName);
            Assert.Equal(3, visitor.Status);
            Assert.Equal(1760000000, visitor.LastTime);
        }

        [Fact]
        public void StartWithARefusedTokenStoresNoContactsAndStillSyncsVisitors()
        {
            // A token the server refuses leaves the friend list empty, yet four visitors are still
            // stored.
            server.SignIn("not-the-token");
            Wait(Program.Start);

            Assert.Empty(new Friend { UserId = Applicate.MyAccount.userId }.GetFriendsList());
            Assert.Equal(4, StoredVisitors().Length);
        }

        [Fact]
        public void SyncAsksForChangesSinceTheQuitTimeAndKeepsOnlyOwnServedVisitors()
        {
            server.SignIn();
            DBSetting.Init();
            using (var db = DBSetting.SQLiteDBContext)
            {
                // This row is already stored before the sync, with its own remark name and status
                // 1.
                db.Insertable(new Visitors { UserId = "50002", RemarkName = "老客户", Status = 1 }).ExecuteCommand();
            }
            // Asked from 5 s before the quit: 50002, changed at 1760000000 s, comes again; 50001
            // (1700000000 s) does not.
            LocalDataUtils.SetIntData(Applicate.QUIT_TIME, 1760000004);
            // The quit time 1760000004 less 5 s is 1759999999, so the change at 1760000000 is
            // newer and comes back.
            Wait(new SyncVisitorsData().StartDown);

            // 50003 is in state 3 with another agent.
            var stored = StoredVisitors();
            Assert.Equal(new[] { "50002", "50004", "50006" }, stored.Select(v => v.UserId));
            // The status is taken from the server, but the local remark name is kept.
            Assert.Equal(3, stored[0].Status);
            Assert.Equal("老客户", stored[0].RemarkName);
        }
    }
}
