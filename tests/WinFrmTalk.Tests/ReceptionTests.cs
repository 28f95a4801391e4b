using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Controls.LayouotControl;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.View;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class ReceptionTests
    {
        internal static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        private readonly ImServerFixture server;

        public ReceptionTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// One UI thread for these tests, kept running: Mono's WinForms posts to the thread that made its
        /// first synchronization context, so a test cannot have a thread of its own.
        /// </summary>
        private static readonly Control Ui = StartUiThread();

        private class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                Ui.BeginInvoke(d, state);
            }
        }

        private static Control StartUiThread()
        {
            var ready = new TaskCompletionSource<Control>();
            var thread = new Thread(() =>
            {
                var control = new Control();
                control.CreateControl();
                ready.SetResult(control);
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return ready.Task.Result;
        }

        /// <summary>
        /// Runs test on the UI thread, where the HTTP callbacks then come back, and closes its windows.
        /// </summary>
        internal static void OnUiThread(Func<Task> test)
        {
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            new UiContext().Post(async state =>
            {
                SynchronizationContext.SetSynchronizationContext(new UiContext());
                HttpUtils.Instance.InitHttp(null);
                try { await test(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Close());
                done.Set();
            }, null);
            Assert.True(done.Wait(60000));
            // Callbacks run on worker threads again.
            Task.Run(() => HttpUtils.Instance.InitHttp(null)).Wait();
            error?.Throw();
        }

        internal static async Task Until(Func<bool> condition)
        {
            for (int i = 0; !condition(); i++)
            {
                Assert.True(i < 200, "timed out");
                await Task.Delay(50);
            }
        }

        private async Task SignInAndStart()
        {
            server.SignIn();
            var started = new TaskCompletionSource<bool>();
            Program.Start(started.SetResult);
            await started.Task;
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        internal static void Raise(Control control, string on, EventArgs e)
        {
            typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static RecentMenuItem[] Rows(FrmReception reception)
        {
            return Find<FlowLayoutPanel>(reception, "pnlVisitors").Controls.Cast<RecentMenuItem>().ToArray();
        }

        private static RecentMenuItem Row(FrmReception reception, string userId)
        {
            return Rows(reception).Single(row => ((Visitors)row.Tag).UserId == userId);
        }

        private static FrmCustomerSet OpenPanel(FrmReception reception, string userId)
        {
            Raise(Row(reception, userId), "OnMouseClick", LeftClick);
            return Application.OpenForms.OfType<FrmCustomerSet>().Single();
        }

        /// <summary>
        /// Clicks the field's label, types text into its box and presses Enter.
        /// </summary>
        private static void Edit(Control panel, string label, string box, string text)
        {
            Raise(Find<Label>(panel, label), "OnClick", EventArgs.Empty);
            Find<TextBox>(panel, box).Text = text;
            Raise(Find<TextBox>(panel, box), "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        private static Visitors Stored(string userId)
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                return db.Queryable<Visitors>().Single(v => v.UserId == userId);
            }
        }

        [Fact]
        public void TheVisitorListShowsTheCompanysStoredVisitorsInComparableOrder() => OnUiThread(async () =>
        {
            await SignInAndStart();
            foreach (var pin in new[] { Tuple.Create("50004", 200L), Tuple.Create("50001", 100L) })
            {
                var visitor = Stored(pin.Item1);
                visitor.TopTime = pin.Item2;
                using (var db = DBSetting.SQLiteDBContext)
                {
                    db.Updateable(visitor).ExecuteCommand();
                }
            }

            var rows = Rows(new FrmReception());
            Assert.Equal(new[] { "50004", "50001" }, rows.Take(2).Select(row => ((Visitors)row.Tag).UserId));
            Assert.Equal(new[] { "50002", "50006" }, rows.Skip(2).Select(row => ((Visitors)row.Tag).UserId).OrderBy(id => id));
            Assert.Equal("访客8192", rows[0].LblName);
        });

        [Fact]
        public void AVisitorsPanelShowsItsDetailsAndPathAndTheServerNoteWinsLocally() => OnUiThread(async () =>
        {
            await SignInAndStart();
            var reception = new FrmReception();
            reception.Show();
            var panel = OpenPanel(reception, "50002");

            await Until(() => Find<Label>(panel, "lblRemarks").Text == "老客户");
            Assert.Equal("183.14.25.6", Find<Label>(panel, "lblIP").Text);
            Assert.Equal("星河贸易", Find<Label>(panel, "lblcompany").Text);
            Assert.Equal("点击查看", Find<Label>(panel, "lbllocus").Text);
            Assert.Equal("老客户", Stored("50002").RemarkName);
            Assert.Equal("老客户", Row(reception, "50002").LblName);
        });

        [Fact]
        public void APanelReloadedForAVisitorWithoutAPathShowsNoPath() => OnUiThread(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var set = new UserCustomerSet();
            set.RequestVisitorsData(new Friend { UserId = "50006" });
            await Until(() => Find<Label>(set, "lbllocus").Text == "点击查看");

            set.RequestVisitorsData(new Friend { UserId = "50004" });
            await Until(() => Find<Label>(set, "lblIP").Text == "59.42.8.131");
            Assert.Equal("", Find<Label>(set, "lbllocus").Text);
        });

        [Fact]
        public void AnEditedFieldIsSentAndKeptAndAClearedOneShowsItsPlaceholder() => OnUiThread(async () =>
        {
            await SignInAndStart();
            var reception = new FrmReception();
            reception.Show();
            var panel = OpenPanel(reception, "50001");
            await Until(() => Find<Label>(panel, "lblIP").Text == "113.88.12.40");

            Edit(panel, "lblRemarks", "txtRemarks", "王总");
            Edit(panel, "lblcompany", "txtcompany", "云帆科技");
            await Until(() => Find<Label>(panel, "lblRemarks").Text == "王总" && Find<Label>(panel, "lblcompany").Text == "云帆科技");
            Assert.Equal("王总", Stored("50001").RemarkName);
            Assert.Equal("王总", Row(reception, "50001").LblName);

            // A new panel reads both back from ImServer.
            panel = OpenPanel(reception, "50001");
            await Until(() => Find<Label>(panel, "lblcompany").Text == "云帆科技");
            Assert.Equal("王总", Find<Label>(panel, "lblRemarks").Text);

            Edit(panel, "lblcompany", "txtcompany", "");
            await Until(() => Find<Label>(panel, "lblcompany").Text == "点击修改公司名称");
        });

        [Fact]
        public void AStatePickedInThePopupIsSentAndKept() => OnUiThread(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            var reception = new FrmReception();
            reception.Show();
            var state = Find<Label>(reception, "lblState");
            Assert.Equal("离开", state.Text);

            Raise(state, "OnClick", EventArgs.Empty);
            Raise(Find<Label>(Applicate.GetWindow<FrmSwithState>(), "item_busy"), "OnMouseClick", LeftClick);
            await Until(() => Applicate.MyService.state == 1);
            Assert.Equal("忙碌", state.Text);
        });
    }
}
