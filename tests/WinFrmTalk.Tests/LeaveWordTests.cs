/*
 * Tests the leave-word board against the seed words in data.json. Seeds computes each expected id
 * list straight from that file, and the board's ids are read row by row through its adapter and
 * list view. Tabs, the date search and paging are driven by raising the controls' protected
 * handlers. Every wait goes through Until, and Shows turns a timeout into an Equal failure that
 * prints both id lists.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TestListView;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.View.list;
using Xunit;
using static WinFrmTalk.Tests.UiThread;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// The leave-word board as the reception window hosts it. Words a test leaves it deletes again, so
    /// ImServer keeps its seed words.
    /// </summary>
    [Collection("ImServer")]
    public class LeaveWordTests
    {
        private readonly ImServerFixture server;

        public LeaveWordTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Runs a full start, shows a fresh reception window and waits for the board's first page.
        /// </summary>
        private async Task<KefuLeaveWord_Check> OpenBoard()
        {
            var board = Find<KefuLeaveWord_Check>(await server.OpenReception(), "kefuLeaveWord");
            await Until(() => Ids(board).Length > 0);
            return board;
        }

        private static KefuCheckItem Row(KefuLeaveWord_Check board, int index)
        {
            return (KefuCheckItem)Find<XListView>(board, "xListView").GetItemControl(index);
        }

        private static string[] Ids(KefuLeaveWord_Check board)
        {
            // The adapter's count bounds the indices; each row control carries its leave word.
            int count = Field<KefuLeaveWordAdapter>(board, "LeaveWordAdapter").GetItemCount();
            return Enumerable.Range(0, count).Select(i => Row(board, i).LeaveWord.LeaveWordId).ToArray();
        }

        private static int Unread(KefuLeaveWord_Check board)
        {
            // Counts the rows whose control is marked unread; the filter uses the row index, not
            // the id.
            return Ids(board).Where((id, i) => Row(board, i).Unread).Count();
        }

        private static async Task Shows(KefuLeaveWord_Check board, string[] ids)
        {
            // If Until times out, Assert.Equal reports both id lists. If they have matched in the
            // meantime, the timeout itself is rethrown.
            try { await Until(() => Ids(board).SequenceEqual(ids)); }
            catch (Exception) { Assert.Equal(ids, Ids(board)); throw; }
        }

        /// <summary>
        /// The seed words of the agent's company in state (-1 all), within [from, to] ms, newest first.
        /// </summary>
        private string[] Seeds(int state, long from = 0, long to = long.MaxValue)
        {
            // Reads the file the server started with, so words added during the run are not
            // counted.
            return JObject.Parse(File.ReadAllText(server.DataFile))["leaveWords"]
                .Where(w => (int)w["companyMpId"] == 20001 && (state == -1 || (int)w["state"] == state))
                .Where(w => (long)w["createTime"] >= from && (long)w["createTime"] <= to)
                .OrderByDescending(w => (long)w["createTime"]).Select(w => (string)w["id"]).ToArray();
        }

        private static void ClickTab(KefuLeaveWord_Check board, int tab)
        {
            var tabs = Find<TabTitleLayout>(board, "tabTitleLayout");
            // Clicks 5 pixels into the tab-th third of the strip, which treats the tabs as three
            // equal widths. For example, a width of 300 and tab 2 give x = 205.
            Raise(tabs, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, tabs.Width * tab / 3 + 5, 5, 0));
        }

        private static void ScrollToEnd(KefuLeaveWord_Check board)
        {
            // A delta of -120000 is a thousand downward wheel notches of 120, enough to reach the
            // end of any page.
            Raise(Find<XListView>(board, "xListView"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120000));
        }

        private string LeaveWord(string content)
        {
            // Leaves a word as visitor 50002 and returns the id ImServer assigns to it.
            return (string)server.Get("visitor/leaveWord?visitorId=50002&content=" + Uri.EscapeDataString(content))["data"]["id"];
        }

        private JObject Stored(string id)
        {
            // Fetches the word as ImServer holds it now, to check its state or that it is gone.
            return server.Get("customerService/getLeaveWord?access_token=7c5c45559341edac&leaveWordId=" + id);
        }

        [Fact]
        public void TheFirstPageOfEachTabHoldsItsStatesWordsNewestFirstWithTheTotal() => Run(async () =>
        {
            var board = await OpenBoard();
            // Each pair is a tab index and the state it shows: tab 1 is state 0, tab 2 is state 2,
            // and tab 0 is every state (-1).
            foreach (var tab in new[] { Tuple.Create(1, 0), Tuple.Create(2, 2), Tuple.Create(0, -1) })
            {
                ClickTab(board, tab.Item1);
                var seeds = Seeds(tab.Item2);
                // A page holds at most 30 words, while the total label counts every matching word.
                await Shows(board, seeds.Take(30).ToArray());
                Assert.Equal("总计：" + seeds.Length, Find<Label>(board, "labCount").Text);
            }
        });

        [Fact]
        public void ADateRangeNarrowsTheTab() => Run(async () =>
        {
            var board = await OpenBoard();
            ClickTab(board, 1);
            await Shows(board, Seeds(0).Take(30).ToArray());
            Find<DateTimePicker>(board, "dtpStart").Value = new DateTime(2025, 8, 5);
            Find<DateTimePicker>(board, "dtpEnd").Value = new DateTime(2025, 10, 10);
            Raise(Find<Button>(board, "btnSearch"), "OnClick", EventArgs.Empty);

            // More than a page: the total is ImServer's count, not the rows shown.
            var seeds = Seeds(0, new DateTimeOffset(new DateTime(2025, 8, 5)).ToUnixTimeMilliseconds(), new DateTimeOffset(new DateTime(2025, 10, 11)).ToUnixTimeMilliseconds() - 1);
            // Checks the seed data itself: the range must span more than one page yet leave out at
            // least one state-0 word.
            Assert.InRange(seeds.Length, 31, Seeds(0).Length - 1);
            await Shows(board, seeds.Take(30).ToArray());
            Assert.Equal("总计：" + seeds.Length, Find<Label>(board, "labCount").Text);
        });

        [Fact]
        public void TheFooterFetchesTheNextPageAndStopsAfterAShortOne() => Run(async () =>
        {
            var board = await OpenBoard();
            ScrollToEnd(board);
            // After scrolling to the end, every word, from all pages, is listed.
            await Shows(board, Seeds(-1));

            ScrollToEnd(board);
            // A further scroll after the short last page fetches nothing, so the page counter
            // stays at 1.
            await Task.Delay(500);
            Assert.Equal(1, Field<int>(board, "page"));
        });

        [Fact]
        public void TheBadgeCountsTheUnreadWordsListedAndPaged() => Run(async () =>
        {
            var board = await OpenBoard();
            var badge = Find<Label>(board.FindForm(), "lblLeaveCount");
            // The badge first tracks the unread rows of the first page, then the unread rows of
            // all pages. It ends equal to the number of state-0 seeds.
            await Until(() => badge.Visible && badge.Text == Unread(board).ToString());
            ScrollToEnd(board);
            await Shows(board, Seeds(-1));
            await Until(() => badge.Text == Unread(board).ToString());
            Assert.Equal(Seeds(0).Length.ToString(), badge.Text);
        });

        [Fact]
        public void DeletingAnUnreadWordLowersTheBadge() => Run(async () =>
        {
            var board = await OpenBoard();
            var badge = Find<Label>(board.FindForm(), "lblLeaveCount");
            var id = LeaveWord("还在吗");
            try
            {
                // Waits until the new word is on top and unread and the badge has caught up,
                // before taking the baseline.
                await Until(() => Ids(board).FirstOrDefault() == id && Row(board, 0).Unread && badge.Text == Unread(board).ToString());
                int before = Unread(board);
                // Item 1 of a row's menu deletes the word; item 0 changes its state.
                Row(board, 0).ContextMenuStrip.Items[1].PerformClick();
                await Until(() => Ids(board).FirstOrDefault() != id);
                Assert.Equal((before - 1).ToString(), badge.Text);
            }
            finally
            {
                server.Get("customerService/deleteLeaveWord?companyMpId=20001&leaveWordId=" + id);
            }
        });

        [Fact]
        public void StateChangesFromTheMenuAndTheDetailAndADeleteReachImServerAndTheList() => Run(async () =>
        {
            var id = LeaveWord("请寄一份样品");
            try
            {
                var board = await OpenBoard();
                var shown = Ids(board);
                var row = Row(board, 0);
                Assert.Equal(id, row.LeaveWord.LeaveWordId);

                row.ContextMenuStrip.Items[0].PerformClick();
                // Both ImServer and the row must show state 2 before moving on.
                await Until(() => (int)Stored(id)["data"]["state"] == 2 && Row(board, 0).LeaveWord.Status == 2);

                Raise(Row(board, 0), "OnMouseClick", LeftClick);
                var detail = Find<KefuLeaveWordDetail>(board.Parent, "leaveWordDetail");
                await Until(() => detail.Visible && Find<TextBox>(detail, "txtContent").Text == "请寄一份样品");
                // The detail's state button returns the word to state 0, shown as 状态：未处理.
                Raise(Find<Button>(detail, "btnState"), "OnClick", EventArgs.Empty);
                // The pane may show a copy the board fetched again on ImServer's notice: it follows that one.
                var state = Find<Label>(detail, "lblWordState");
                await Until(() => (int)Stored(id)["data"]["state"] == 0 && Row(board, 0).LeaveWord.Status == 0 && state.Text == "状态：未处理");

                Row(board, 0).ContextMenuStrip.Items[1].PerformClick();
                await Shows(board, shown.Skip(1).ToArray());
                // For a deleted word, ImServer no longer answers with resultCode 1.
                Assert.NotEqual(1, (int)Stored(id)["resultCode"]);
            }
            finally
            {
                // Deleted whatever failed, so the other tests see only the seed words.
                server.Get("customerService/deleteLeaveWord?companyMpId=20001&leaveWordId=" + id);
            }
        });

        [Fact]
        public void AWordLeftWhileTheBoardIsOpenAppearsAndRaisesTheCount() => Run(async () =>
        {
            var board = await OpenBoard();
            var badge = Find<Label>(board.FindForm(), "lblLeaveCount");
            ScrollToEnd(board);
            await Shows(board, Seeds(-1));
            // Baseline of unprocessed words, taken after all pages are listed.
            int before = Field<KefuLeaveWordAdapter>(board, "LeaveWordAdapter").GetUnproocessCount();

            var id = LeaveWord("什么时候有货");
            try
            {
                await Until(() => Ids(board).FirstOrDefault() == id && badge.Text == (before + 1).ToString());
                Assert.True(Row(board, 0).Unread);
                // The total label counts the new word on top of every seed.
                Assert.Equal("总计：" + (Seeds(-1).Length + 1), Find<Label>(board, "labCount").Text);
                // The first page came again: paging starts over from it.
                ScrollToEnd(board);
                await Shows(board, new[] { id }.Concat(Seeds(-1)).ToArray());
            }
            finally
            {
                server.Get("customerService/deleteLeaveWord?companyMpId=20001&leaveWordId=" + id);
            }
        });
    }
}
