/*
 * Tests the reception window's visitor list and the visitor details panel against the ImServer
 * fixture and the local SQLite store. Static helpers read the rows of the pnlVisitors panel, each
 * tagged with its Visitors record, and the chat tests use them too. Other helpers open a visitor's
 * panel, edit a field by clicking its label, typing and pressing Enter, and read a visitor back
 * from the database. Tests compare what the window shows with what is stored locally and what the
 * server returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Controls.LayouotControl;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.reception.dao;
using WinFrmTalk.View;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class ReceptionTests
    {
        private readonly ImServerFixture server;

        public ReceptionTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The visitor rows of the reception window, and their visitors' ids.
        /// </summary>
        internal static RecentMenuItem[] Rows(FrmReception reception)
        {
            // Every child of the panel is cast to RecentMenuItem, so a child of any other kind
            // would throw.
            return UiThread.Find<FlowLayoutPanel>(reception, "pnlVisitors").Controls.Cast<RecentMenuItem>().ToArray();
        }

        internal static string[] Ids(FrmReception reception)
        {
            return Rows(reception).Select(row => ((Visitors)row.Tag).UserId).ToArray();
        }

        internal static RecentMenuItem Row(FrmReception reception, string userId)
        {
            // Single throws when the visitor has no row or more than one.
            return Rows(reception).Single(row => ((Visitors)row.Tag).UserId == userId);
        }

        private static FrmCustomerSet OpenPanel(FrmReception reception, string userId)
        {
            UiThread.Raise(Row(reception, userId), "OnMouseClick", UiThread.LeftClick);
            // Clicking a row opens the customer-set window, and Single requires exactly one of
            // them to be open at that moment.
            return Application.OpenForms.OfType<FrmCustomerSet>().Single();
        }

        /// <summary>
        /// Clicks the field's label, types text into its box and presses Enter.
        /// </summary>
        private static void Edit(Control panel, string label, string box, string text)
        {
            UiThread.Raise(UiThread.Find<Label>(panel, label), "OnClick", EventArgs.Empty);
            UiThread.Find<TextBox>(panel, box).Text = text;
            // A carriage-return KeyPress stands for Enter and commits the edit.
            UiThread.Raise(UiThread.Find<TextBox>(panel, box), "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        private static Visitors Stored(string userId)
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                // A new database context on each call reads what is stored now, and Single throws
                // if the visitor is missing.
                return db.Queryable<Visitors>().Single(v => v.UserId == userId);
            }
        }

        [Fact]
        public void TheVisitorListShowsTheCompanysStoredVisitorsInComparableOrder() => UiThread.Run(async () =>
        {
            // Start is awaited first so that the stored visitors exist before their pin times are
            // changed.
            await server.Start();
            // Gives 50004 a TopTime of 200 and 50001 a TopTime of 100, so the list is expected to
            // show 50004 first and 50001 second.
            foreach (var pin in new[] { Tuple.Create("50004", 200L), Tuple.Create("50001", 100L) })
            {
                var visitor = Stored(pin.Item1);
                visitor.TopTime = pin.Item2;
                using (var db = DBSetting.SQLiteDBContext)
                {
                    // Each visitor is written back in its own context before the window is
                    // created, so the window reads the new pin times.
                    db.Updateable(visitor).ExecuteCommand();
                }
            }

            // Disposed, or its leave-word board would still answer the notices of later tests.
            using (var reception = new FrmReception())
            {
                Assert.Equal(new[] { "50004", "50001" }, Ids(reception).Take(2));
                // The unpinned visitors are sorted by id before comparing, so their order among
                // themselves is not checked.
                Assert.Equal(new[] { "50002", "50006" }, Ids(reception).Skip(2).OrderBy(id => id));
                Assert.Equal("访客8192", Rows(reception)[0].LblName);
                // Where a remark is stored, as for 50002, the row name shows the remark.
                Assert.Equal("老客户", Row(reception, "50002").LblName);
            }
        });

        [Fact]
        public void AMessageOfAVisitorNotOpenCountsInItsRowUntilItsChatIsOpened() => UiThread.Run(async () =>
        {
            var reception = await server.OpenReception();
            // Another visitor's chat is opened first, so 50002 is not open when its message
            // arrives.
            UiThread.Raise(Row(reception, "50001"), "OnMouseClick", UiThread.LeftClick);
            server.Get("visitor/sendMsg?visitorId=50002&content=" + Uri.EscapeDataString("在吗"));
            // The unread count follows the server message asynchronously. Once counted, the row
            // also moves to the top.
            await UiThread.Until(() => Row(reception, "50002").MsgNum == 1);
            Assert.Equal("在吗", Row(reception, "50002").LblContent);
            Assert.Equal("50002", Ids(reception)[0]);

            UiThread.Raise(Row(reception, "50002"), "OnMouseClick", UiThread.LeftClick);
            Assert.Equal(0, Row(reception, "50002").MsgNum);
            // Opening the chat resets the count both on the row and in the stored service record
            // that VServiceDao reads.
            Assert.Equal(0, VServiceDao.Instance.GetService("50002").MsgNum);
        });

        [Fact]
        public void AVisitorsPanelShowsItsDetailsAndPathAndTheServerNoteWinsLocally() => UiThread.Run(async () =>
        {
            var reception = await server.OpenReception();
            var panel = OpenPanel(reception, "50002");

            // The panel loads from the server asynchronously. The test waits on the remark label
            // and then reads the other labels directly.
            await UiThread.Until(() => UiThread.Find<Label>(panel, "lblRemarks").Text == "老客户");
            Assert.Equal("183.14.25.6", UiThread.Find<Label>(panel, "lblIP").Text);
            Assert.Equal("星河贸易", UiThread.Find<Label>(panel, "lblcompany").Text);
            Assert.Equal("点击查看", UiThread.Find<Label>(panel, "lbllocus").Text);
            // The remark from the server is also written to the local store and shown on the row.
            Assert.Equal("老客户", Stored("50002").RemarkName);
            Assert.Equal("老客户", Row(reception, "50002").LblName);
        });

        [Fact]
        public void APanelReloadedForAVisitorWithoutAPathShowsNoPath() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var set = new UserCustomerSet();
            // A UserCustomerSet is used on its own, without a window, and is first loaded for
            // 50006, which has a path.
            set.RequestVisitorsData(new Friend { UserId = "50006" });
            await UiThread.Until(() => UiThread.Find<Label>(set, "lbllocus").Text == "点击查看");

            set.RequestVisitorsData(new Friend { UserId = "50004" });
            await UiThread.Until(() => UiThread.Find<Label>(set, "lblIP").Text == "59.42.8.131");
            // Reloading the same control for 50004 must clear the path label that the earlier
            // visitor left.
            Assert.Equal("", UiThread.Find<Label>(set, "lbllocus").Text);
        });

        [Fact]
        public void AnEditedFieldIsSentAndKeptAndAClearedOneShowsItsPlaceholder() => UiThread.Run(async () =>
        {
            var reception = await server.OpenReception();
            var panel = OpenPanel(reception, "50001");
            // Waiting for the IP means the panel has loaded before the edits begin.
            await UiThread.Until(() => UiThread.Find<Label>(panel, "lblIP").Text == "113.88.12.40");

            Edit(panel, "lblRemarks", "txtRemarks", "王总");
            Edit(panel, "lblcompany", "txtcompany", "云帆科技");
            await UiThread.Until(() => UiThread.Find<Label>(panel, "lblRemarks").Text == "王总" && UiThread.Find<Label>(panel, "lblcompany").Text == "云帆科技");
            Assert.Equal("王总", Stored("50001").RemarkName);
            Assert.Equal("王总", Row(reception, "50001").LblName);

            // A new panel reads both back from ImServer.
            panel = OpenPanel(reception, "50001");
            await UiThread.Until(() => UiThread.Find<Label>(panel, "lblcompany").Text == "云帆科技");
            Assert.Equal("王总", UiThread.Find<Label>(panel, "lblRemarks").Text);

            Edit(panel, "lblcompany", "txtcompany", "");
            // Clearing the company shows the placeholder text instead of an empty label.
            await UiThread.Until(() => UiThread.Find<Label>(panel, "lblcompany").Text == "点击修改公司名称");
        });

        [Fact]
        public void AStatePickedInThePopupIsSentAndKept() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var reception = new FrmReception();
            reception.Show();
            var state = UiThread.Find<Label>(reception, "lblState");
            // Before any pick, the state label shows its initial text.
            Assert.Equal("离开", state.Text);

            UiThread.Raise(state, "OnClick", EventArgs.Empty);
            UiThread.Raise(UiThread.Find<Label>(Applicate.GetWindow<FrmSwithState>(), "item_busy"), "OnMouseClick", UiThread.LeftClick);
            // Picking the busy item sets the service state to 1 asynchronously, and after that the
            // label shows the matching text.
            await UiThread.Until(() => Applicate.MyService.state == 1);
            Assert.Equal("忙碌", state.Text);
        });
    }
}
