using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using Xunit;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// Runs WinForms tests on one UI thread and drives their controls.
    /// </summary>
    internal static class UiThread
    {
        public static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>
        /// One UI thread for the tests, kept running: Mono's WinForms posts to the thread that made its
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
        public static void Run(Func<Task> test)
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

        public static async Task Until(Func<bool> condition)
        {
            for (int i = 0; !condition(); i++)
            {
                Assert.True(i < 200, "timed out");
                await Task.Delay(50);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Raise(Control control, string on, EventArgs e)
        {
            control.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Clicks the entry row named name in window's list of entries (pnlEntries).
        /// </summary>
        public static void Entry(Control window, string name)
        {
            Raise(Find<Control>(window, "pnlEntries").Controls.OfType<RecentMenuItem>().Single(row => row.LblName == name), "OnMouseClick", LeftClick);
        }

        /// <summary>
        /// The value of owner's private field name.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
