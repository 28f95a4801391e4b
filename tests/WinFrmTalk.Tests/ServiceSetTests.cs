/*
 * Tests the service settings window that the reception window's settings label opens, against the
 * ImServer fixture. A test opens the settings and one of their entries by name, edits the form
 * that appears, and checks the change in the form, in the reception window, in Applicate's service
 * data and at the server. File picks go through Mono's file dialog, which shows as a form of its
 * own and is found by polling with a timer while the action that opens it runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseControls;
using WinFrmTalk.Controls;
using WinFrmTalk.reception;
using Xunit;
using static WinFrmTalk.Tests.UiThread;

namespace WinFrmTalk.Tests
{
    /// <summary>
    /// The service settings as the reception window's settings button opens them.
    /// </summary>
    [Collection("ImServer")]
    public class ServiceSetTests
    {
        private readonly ImServerFixture server;

        public ServiceSetTests(ImServerFixture server)
        {
            this.server = server;
        }

        private async Task<FrmReception> OpenSettings()
        {
            var reception = await server.OpenReception();
            // The reception window is returned as well, so tests can check its header after a
            // change.
            Raise(Find<Label>(reception, "lblSet"), "OnClick", EventArgs.Empty);
            return reception;
        }

        private static T OpenEntry<T>(string name) where T : Form
        {
            Entry(Applicate.GetWindow<FrmServerSet>(), name);
            // Entry opens the named item of the settings window, and exactly one form of the
            // requested type must then be open.
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Runs open, which shows a file dialog, and picks file in it (under Mono the dialog is a form of its own).
        /// </summary>
        private static void PickFile(string file, Action open)
        {
            // It opens in the folder it showed last, kept in ~/.mono/mwf_config: one missing there (Desktop://
            // without ~/Desktop) refuses the pick, and in one with pictures a pick while it makes their
            // thumbnails hangs. So it opens in the tests' folder, which has neither.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", AppDomain.CurrentDomain.BaseDirectory });
            // The timer ticks every 100 ms on the UI thread while the dialog's modal loop runs, so
            // it can find the dialog once open has shown it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().SingleOrDefault(form => form.GetType().Name == "DialogForm");
                if (dialog != null)
                {
                    // The timer is disposed on the first tick that finds the dialog, so the pick
                    // is made only once.
                    timer.Dispose();
                    // The dialog's editable combo box takes the file name, and its Open button is
                    // clicked to accept it.
                    dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                }
            };
            timer.Start();
            // open is called only after the timer has started, because the modal dialog blocks
            // here until it closes.
            open();
        }

        [Fact]
        public void AnEditedGreetingAndMenuTextAreSavedAndReadBackEachUnderItsOwnEndpoint() => Run(async () =>
        {
            await OpenSettings();
            var texts = new[] { Tuple.Create("迎宾语", "欢迎光临本店"), Tuple.Create("迎宾菜单语", "1 查订单 2 退换货") };
            foreach (var text in texts)
            {
                var frm = OpenEntry<FrmWelcomeText>(text.Item1);
                var box = Find<TextBoxLengthLimit>(frm, "welcomeText");
                // The text loads from the server asynchronously. Waiting for a non-empty box keeps
                // the loaded value from overwriting the edit.
                await Until(() => box.Text != "");
                box.Text = text.Item2;
                Raise(Find<ButtonEx>(frm, "btn_sure"), "OnClick", EventArgs.Empty);
                // The form disposes itself after a save, and that is the signal that saving has
                // finished.
                await Until(() => frm.IsDisposed);
            }

            // Each entry is opened again, so its text comes back from the server, and each must
            // hold its own value.
            foreach (var text in texts)
            {
                var box = Find<TextBoxLengthLimit>(OpenEntry<FrmWelcomeText>(text.Item1), "welcomeText");
                await Until(() => box.Text != "");
                Assert.Equal(text.Item2, box.Text);
            }
        });

        [Fact]
        public void AnEmptyNicknameIsRefusedAndANewOneReachesImServerTheServiceAndTheHeader() => Run(async () =>
        {
            var reception = await OpenSettings();
            var info = OpenEntry<FrmServiceInfo>("个人信息");
            var submit = Find<Button>(info, "btnSubmit");
            // Whitespace alone counts as empty: the tip shows and the form stays open.
            Find<TextBox>(info, "txtNickname").Text = "   ";
            Raise(submit, "OnClick", EventArgs.Empty);
            Assert.True(Find<Label>(info, "lblTip").Visible);
            Assert.Equal("昵称不能为空", Find<Label>(info, "lblTip").Text);

            // ImServer out of reach: the loading ring goes, the failure shows, the window stays.
            string apiUrl = Applicate.URLDATA.data.apiUrl;
            // Port 1 on the local machine cannot be reached. The saved URL is put back right after
            // the click, so only this one request fails.
            Applicate.URLDATA.data.apiUrl = "http://127.0.0.1:1/";
            Find<TextBox>(info, "txtNickname").Text = " 客服阿明";
            Raise(submit, "OnClick", EventArgs.Empty);
            Applicate.URLDATA.data.apiUrl = apiUrl;
            // The loading view is matched by its type name and must be gone before the result is
            // read.
            await Until(() => !info.Controls.Cast<Control>().Any(c => c.GetType().Name == "LodingView"));
            Assert.NotEqual("昵称不能为空", Find<Label>(info, "lblTip").Text);
            Assert.False(info.IsDisposed);

            Raise(submit, "OnClick", EventArgs.Empty);
            // Two clicks raised in a row must still end with the form closed and the leading space
            // trimmed from the name.
            Raise(submit, "OnClick", EventArgs.Empty);
            await Until(() => info.IsDisposed);
            Assert.Equal("客服阿明", Applicate.MyService.serviceName);
            Assert.Equal("客服阿明", Find<Label>(reception, "lblServiceName").Text);
            // The confirmation appears on the tip label of the settings window.
            Assert.Equal("修改成功", Find<Label>(Applicate.GetWindow<FrmServerSet>(), "lblTip").Text);

            // The next start takes the name ImServer keeps.
            await OpenSettings();
            // Opening the settings again reopens the reception. The wait passes once the name read
            // back from the server matches.
            await Until(() => Applicate.MyService.serviceName == "客服阿明");
        });

        [Fact]
        public void AnAvatarOver20KBIsCompressedBeforeUploadAndServedBack() => Run(async () =>
        {
            var reception = await OpenSettings();
            var info = OpenEntry<FrmServiceInfo>("个人信息");
            // 400x300 pixels of noise: far over 20 KB as a PNG.
            string picked = Applicate.LocalConfigData.AccountFolderPath + "picked.png";
            // A fixed seed gives the same noise on every run.
            var random = new Random(8);
            using (var bitmap = new Bitmap(400, 300))
            {
                for (int i = 0; i < 400 * 300; i++)
                {
                    // i walks the pixels row by row, with x as i % 400 and y as i / 400. For
                    // example, i = 401 is pixel (1, 1).
                    bitmap.SetPixel(i % 400, i / 400, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                }
                bitmap.Save(picked, ImageFormat.Png);
            }
            try
            {
                // Clicking the head picture opens the file dialog, where the generated file is
                // picked.
                PickFile(picked, () => Raise(Find<RoundPicBox>(info, "picHead"), "OnClick", EventArgs.Empty));
                Raise(Find<Button>(info, "btnSubmit"), "OnClick", EventArgs.Empty);
                await Until(() => info.IsDisposed);

                // Served back as a square JPEG of at most 50 KB, which the header shows.
                var served = new WebClient().DownloadData(ImageLoader.Instance.GetHeadUrl(Applicate.MyAccount.userId, true));
                // The picked file must exceed 20480 bytes so that compression applies, and the
                // served avatar must be at most 50 KB.
                Assert.True(served.Length <= 50 * 1024 && new FileInfo(picked).Length > 20480);
                // Every JPEG file starts with the bytes 0xFF 0xD8, so this shows the served avatar
                // is a JPEG.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, served.Take(2));
                var size = Image.FromStream(new MemoryStream(served)).Size;
                // Equal width and height show that the upload was cropped to a square.
                Assert.Equal(size.Width, size.Height);
                var head = Find<PictureBox>(reception, "picHead");
                await Until(() => head.Image?.Size == size);
            }
            finally
            {
                // Deletes the avatar the server stored in its data folder, so later tests start
                // without it.
                File.Delete(Path.Combine(server.DataFolder, "avatars", Applicate.MyAccount.userId + ".jpg"));
            }
        });
    }
}
