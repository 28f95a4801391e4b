/*
 * Tests the General page of the settings window and the capture option: exporting chat records,
 * mass messages, clearing records and cache, the language choice and the screenshot setting. They
 * run against the ImServer fixture and the local SQLite store. Private handlers of the page are
 * reached by reflection, and buttons in modal dialogs are pressed by helpers that wait for the
 * dialog from inside its loop. Messages and friends are inserted straight into the database, so
 * each test starts from known records.
 */
using NPOI.XSSF.UserModel;
using PBMessage;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;
using WinFrmTalk.Model;
using WinFrmTalk.View;
using WinFrmTalk.View.Common;
using Xunit;

namespace WinFrmTalk.Tests
{
    [Collection("ImServer")]
    public class SettingsTests
    {
        private readonly ImServerFixture server;

        public SettingsTests(ImServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// The General page of a settings window, shown.
        /// </summary>
        private static LayoutSetGeneral OpenGeneral()
        {
            var set = new FrmSet();
            set.Show();
            // Only the page is returned, and tests reach the window again through its FrmSet
            // property.
            return UiThread.Find<LayoutSetGeneral>(set, "layoutSetGeneral");
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched, so a public or static method with
            // that name is not found.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Presses the button with text on the window that shows it next (from inside its modal loop).
        /// </summary>
        private static async Task Press(string text)
        {
            // Press must be started before the click that opens the dialog and awaited after it,
            // because the click blocks in the modal loop until the button is pressed.
            Button button = null;
            // Searches the direct children of every open form for the first button with that text.
            // The assignment inside the condition keeps the button that was found.
            await UiThread.Until(() => (button = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == text)) != null);
            button.PerformClick();
        }

        private static void Store(params MessageObject[] messages)
        {
            using (var db = DBSetting.SQLiteDBContext)
            {
                // All the messages go in with one insert through a new context.
                db.Insertable(messages.ToList()).ExecuteCommand();
            }
        }

        private static MessageObject From(string userId, string name, string content, int second)
        {
            // Each message gets a new id and has FromId 10001, while ToId and fromUserId both name
            // the friend. The second is added to a fixed base time so the messages sort in the
            // given order.
            return new MessageObject
            {
                messageId = Guid.NewGuid().ToString("N"), FromId = "10001", ToId = userId, fromUserId = userId, fromUserName = name,
                type = kWCMessageType.Text, content = content, timeSend = 1760000000 + second,
            };
        }

        /// <summary>
        /// Runs open, which shows a folder dialog, and picks folder in it (under Mono a form of its own, whose
        /// tree fills as it is expanded: My Computer, then the file system from "/").
        /// </summary>
        private static void PickFolder(string folder, Action open)
        {
            // A Windows Forms timer ticks on the UI thread while the folder dialog's modal loop
            // runs.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().SingleOrDefault(form => form.GetType().Name == "DialogForm");
                if (dialog == null)
                {
                    return;
                }
                // The timer is disposed on the first tick that finds the dialog, so the tree is
                // walked only once.
                timer.Dispose();
                var tree = dialog.Controls.OfType<TreeView>().Single();
                TreeNode Child(TreeNode node, Func<TreeNode, bool> which)
                {
                    // Expanding a node fills in its children, so each level is expanded before it
                    // is searched.
                    node.Expand();
                    return node.Nodes.Cast<TreeNode>().Single(which);
                }
                // Starts at the node under My Computer whose RealPath, read by reflection, is the
                // root "/".
                var at = Child(Child(tree.Nodes[0], n => n.Text == "My Computer"), n => (string)n.GetType().GetProperty("RealPath").GetValue(n) == "/");
                foreach (var name in folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Descends one tree level for each path segment. For /tmp/x/export the steps
                    // are tmp, then x, then export.
                    at = Child(at, n => n.Text == name);
                }
                tree.SelectedNode = at;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
            };
            timer.Start();
            open();
        }

        [Fact]
        public void ExportWritesAWorkbookAndATextFilePerFriendWithItsMessages() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            using (var db = DBSetting.SQLiteDBContext)
            {
                db.Insertable(new[] { new Friend { UserId = "10003", NickName = "张伟" }, new Friend { UserId = "10004", NickName = "陈静" } }.ToList()).ExecuteCommand();
            }
            Store(From("10003", "张伟", "发货了吗", 1), From("10003", "张伟", "收到", 2), From("10004", "陈静", "明天开会", 3));
            var general = OpenGeneral();
            var dir = Directory.CreateDirectory(Path.Combine(Applicate.AppCurrentPerson, "export")).FullName;

            // The list the page's own method returns is passed unchanged to both export methods.
            var friends = Call(general, "getfriendorroomLst", 0);
            Call(general, "savetoExcel", friends, dir);
            Call(general, "SaveTotxt", friends, dir);

            string Cells(string file)
            {
                var sheet = new XSSFWorkbook(Path.Combine(dir, file)).GetSheetAt(0);
                // Joins column 1 of every row with "|". The first row is the header, which is why
                // the expected strings start with it.
                return string.Join("|", Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r).GetCell(1).StringCellValue));
            }
            // Two friends with messages give one workbook and one text file each, four files in
            // all.
            Assert.Equal(4, Directory.GetFiles(dir).Length);
            Assert.Equal("内容|发货了吗|收到", Cells("张伟与王小明的聊天记录0003.xlsx"));
            Assert.Equal("内容|明天开会", Cells("陈静与王小明的聊天记录0004.xlsx"));
            var text = File.ReadAllLines(Path.Combine(dir, "张伟与王小明的聊天记录0003.txt"));
            // Each text line has a 20-character prefix before the sender, so Substring(20) leaves
            // only the name and the content.
            Assert.Equal(new[] { "张伟: 发货了吗", "张伟: 收到" }, text.Select(line => line.Substring(20)));
            Assert.EndsWith("陈静: 明天开会", File.ReadAllText(Path.Combine(dir, "陈静与王小明的聊天记录0004.txt")).Trim());
            // The body has no other await, and this keeps it an async lambda for UiThread.Run.
            await Task.CompletedTask;
        });

        [Fact]
        public void AnExportThatFailsSaysSoAndItsButtonComesBackOnTheUiThread() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            using (var db = DBSetting.SQLiteDBContext)
            {
                db.Insertable(new[] { new Friend { UserId = "10003", NickName = "张伟" } }.ToList()).ExecuteCommand();
            }
            var general = OpenGeneral();
            var dir = Directory.CreateDirectory(Path.Combine(Applicate.AppCurrentPerson, "export")).FullName;
            // A folder stands where 张伟's workbook goes.
            Directory.CreateDirectory(Path.Combine(dir, "张伟与王小明的聊天记录0003.xlsx"));
            var button = UiThread.Field<Control>(general, "btninputAllfriendxls");
            bool offUiThread = false;
            // Records whether any Enabled change happened off the UI thread, and |= keeps a single
            // true once seen.
            button.EnabledChanged += (sender, e) => offUiThread |= button.InvokeRequired;

            PickFolder(dir, () => UiThread.Raise(button, "OnClick", EventArgs.Empty));
            // The button comes back enabled when the export ends, and by then no change may have
            // come from another thread.
            await UiThread.Until(() => button.Enabled);
            Assert.False(offUiThread);
            await UiThread.Until(() => UiThread.Find<Label>(general.FrmSet, "lblTip").Text == "聊天记录导出失败");
        });

        [Fact]
        public void AMassMessageReachesEveryPickedFriendAndGroupThroughTheServer() => UiThread.Run(async () =>
        {
            await server.Start();
            var received = new ConcurrentQueue<ChatMessage>();
            // A second agent collects the messages it receives into the queue. Joining g30001 lets
            // it receive the group message as well.
            var other = server.SecondAgent(received);
            other.JoinGroup("g30001");

            UiThread.Raise(UiThread.Field<Control>(OpenGeneral(), "btnmuchSend"), "OnClick", EventArgs.Empty);
            var picker = Applicate.GetWindow<FrmSortSelect>();
            foreach (TreeNode sort in UiThread.Find<TreeView>(picker, "tvContacts").Nodes)
            {
                foreach (TreeNode node in sort.Nodes)
                {
                    // Only the nodes tagged 10002 or g30001 end up checked, and every other node
                    // is unchecked.
                    node.Checked = new[] { "10002", "g30001" }.Contains(((Friend)node.Tag).UserId);
                }
            }
            UiThread.Find<Button>(picker, "btnOk").PerformClick();
            var mass = Applicate.GetWindow<FrmMassMsg>();
            UiThread.Find<TextBox>(mass, "txtContent").Text = "周五放假";
            UiThread.Find<Button>(mass, "btnSend").PerformClick();

            // Exactly two messages are expected, one per picked target. The ids are sorted because
            // their arrival order is not fixed.
            await UiThread.Until(() => received.Count == 2);
            Assert.Equal(new[] { "10002", "g30001" }, received.Select(m => m.toUserId).OrderBy(id => id));
            Assert.All(received, m => Assert.Equal("周五放假", m.content));
            // Closes the second agent's connection.
            other.Close();
        });

        [Fact]
        public void ClearingAllRecordsEmptiesTheMessageTable() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            Store(From("10003", "张伟", "发货了吗", 1), From("10004", "陈静", "明天开会", 2));
            var general = OpenGeneral();

            // Press starts watching before the click, because the confirmation dialog blocks until
            // OK is pressed.
            var ok = Press("OK");
            UiThread.Raise(UiThread.Field<Control>(general, "btnDeleteChat"), "OnClick", EventArgs.Empty);
            await ok;

            // The progress window closes when clearing finishes.
            await UiThread.Until(() => Applicate.GetWindow<FrmSchedule>() == null);
            using (var db = DBSetting.SQLiteDBContext)
            {
                Assert.Equal(0, db.Queryable<MessageObject>().Count());
            }
        });

        [Fact]
        public void AClearThatWaitedOutTheDatabaseLockStillReportsItsSuccess() => UiThread.Run(async () =>
        {
            server.SignIn();
            DBSetting.Init();
            Store(From("10003", "张伟", "发货了吗", 1));
            var general = OpenGeneral();
            // A transaction of over ten seconds holds the lock.
            var held = new ManualResetEventSlim();
            // A background thread holds DBSetting.handle_lock for 10.5 seconds. held is set only
            // after the lock is taken, so the click below starts while the lock is held.
            new Thread(() =>
            {
                lock (DBSetting.handle_lock)
                {
                    held.Set();
                    Thread.Sleep(10500);
                }
            }).Start();
            held.Wait();

            var ok = Press("OK");
            UiThread.Raise(UiThread.Field<Control>(general, "btnDeleteChat"), "OnClick", EventArgs.Empty);
            await ok;
            // The fixed 10-second delay plus the poll outlasts the 10.5-second hold, so the tip is
            // read after the clear has had to wait for the lock.
            await Task.Delay(10000);
            await UiThread.Until(() => UiThread.Find<Label>(general.FrmSet, "lblTip").Text == "删除聊天记录成功");
        });

        [Fact]
        public void TheCacheButtonCountsAndClearsTheDownloadedFiles() => UiThread.Run(async () =>
        {
            server.SignIn();
            string saved = Applicate.LocalConfigData.RoomFileFolderPath + "report.txt";
            // Downloads a server file into the room files folder so that the cache holds
            // something.
            FrmHistoryChat.DownFile(saved, server.ApiUrl + "files/report.txt", false);
            await UiThread.Until(() => File.Exists(saved));
            var cache = UiThread.Field<Control>(OpenGeneral(), "btnDeleteCache");
            // The expected label is built from the downloaded file's size formatted by
            // UIUtils.FromatFileSize, and it is polled because the count arrives asynchronously.
            await UiThread.Until(() => cache.Text == "清空缓存" + UIUtils.FromatFileSize(new FileInfo(saved).Length));

            UiThread.Raise(cache, "OnClick", EventArgs.Empty);
            await UiThread.Until(() => cache.Text == "清空缓存(0B)");
            Assert.False(File.Exists(saved));
            // Clearing deletes the files but keeps the folder itself.
            Assert.True(Directory.Exists(Applicate.LocalConfigData.RoomFileFolderPath));
        });

        [Fact]
        public void ALanguagePickedIsWrittenToTheConfigAndTheCurrentOneChangesNothing() => UiThread.Run(async () =>
        {
            server.SignIn();
            var general = OpenGeneral();
            string Configured() => UIUtils.OpenAppConfig().AppSettings.Settings["language"].Value;
            try
            {
                // Picking the language already configured writes it again without closing the
                // window or asking for a new login.
                UiThread.Field<ToolStripMenuItem>(general, "chinese").PerformClick();
                Assert.Equal("zh-CN", Configured());
                Assert.False(general.FrmSet.IsDisposed);
                Assert.False(Program.ReloginAsked);

                // Press waits for the confirmation dialog that picking English opens.
                var ok = Press("确定");
                UiThread.Field<ToolStripMenuItem>(general, "English").PerformClick();
                await ok;
                Assert.Equal("en-US", Configured());
                Assert.True(general.FrmSet.IsDisposed);
                Assert.True(Program.ReloginAsked);
            }
            finally
            {
                // Puts zh-CN back into the app config even when an assertion failed.
                UIUtils.ModifyAppConfigItem("language", "zh-CN");
            }
        });

        [Fact]
        public void TheScreenshotOptionIsStored() => UiThread.Run(async () =>
        {
            server.SignIn();
            var set = new FrmSet();
            set.Show();

            UiThread.Raise(UiThread.Find<Label>(set, "lblCapture"), "OnClick", EventArgs.Empty);
            var capture = Applicate.GetWindow<CaptureSet>();
            // Checking the box applies the option at once, and the window is expected to dispose
            // itself as a result.
            UiThread.Find<CheckBoxEx>(capture, "checkBoxEx2").Checked = true;

            Assert.True(capture.IsDisposed);
            Assert.Equal(1, Applicate.MyAccount.CaptureHide);
            Assert.Equal("1", LocalDataUtils.GetStringData("Capture_Hide_Current", "0"));
            // A new CaptureSet reads the stored value, so its box starts out checked.
            Assert.True(UiThread.Find<CheckBoxEx>(new CaptureSet(), "checkBoxEx2").Checked);
            await Task.CompletedTask;
        });
    }
}
