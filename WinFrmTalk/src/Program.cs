using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.View;
using WinFrmTalk.Web.Tcp;

namespace WinFrmTalk
{
    public static class Program
    {
        /// <summary>
        /// True once the client has signed in and started; windows load their data only then.
        /// </summary>
        public static bool IsRunning { get; private set; }

        /// <summary>
        /// True once Relogin has asked the client to start again when it quits.
        /// </summary>
        internal static bool ReloginAsked { get; private set; }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Applicate.Init(ConfigurationManager.AppSettings);
            var main = new FrmMain();
            HttpUtils.Instance.InitHttp(main);
            Start(success =>
            {
                main.LoadContacts();
                Applicate.GetWindow<FrmReception>()?.LoadVisitors();
            });
            Application.Run(main);
            IsRunning = false;
            ChatClient.Socket?.Close();
            LocalDataUtils.SetIntData(Applicate.QUIT_TIME, (int)(UIUtils.CurrentTimeMillis() / 1000));
            if (ReloginAsked)
            {
                StartAgain();
            }
        }

        /// <summary>
        /// Signs in again: closes the main window, so the client quits, and starts it anew. Every window is
        /// hidden first: Mono leaves a form closed from a menu's click after a modal prompt on screen, and
        /// the other windows stay there while this process waits for the new one.
        /// </summary>
        internal static void Relogin()
        {
            ReloginAsked = true;
            Application.OpenForms.Cast<Form>().ToList().ForEach(form => form.Hide());
            Applicate.GetWindow<FrmMain>()?.Close();
        }

        /// <summary>
        /// Starts the program again in the runtime that runs it (mono, or none for an .exe run by
        /// itself) and waits for it, so what started this one (a shell, xvfb-run) waits on too.
        /// </summary>
        private static void StartAgain()
        {
            string runtime = Process.GetCurrentProcess().MainModule.FileName;
            string exe = Assembly.GetEntryAssembly().Location;
            var start = string.Equals(runtime, exe, StringComparison.OrdinalIgnoreCase) ? new ProcessStartInfo(exe) : new ProcessStartInfo(runtime, "\"" + exe + "\"");
            start.UseShellExecute = false;
            Process.Start(start).WaitForExit();
        }

        /// <summary>
        /// Opens the signed-in account's database and brings its friends, then the visitors changed
        /// since the last quit, into it; done runs after both, whether or not they came.
        /// </summary>
        internal static void Start(Action<bool> done)
        {
            DBSetting.Init();
            DBContextTransaction.Start();
            // The chat socket connects here; it joins the account's groups once they are stored.
            ChatClient.Connect();
            DownService();
            DownFriends(success => { ChatClient.JoinGroups(); new SyncVisitorsData().StartDown(done); });
            IsRunning = true;
        }

        /// <summary>
        /// Takes the service name the server keeps (the agent may have changed it in FrmServiceInfo) in
        /// place of the configured one, and shows it; and the agent's state kept there.
        /// </summary>
        private static void DownService()
        {
            HttpUtils.Instance.Get()
                .Url(Applicate.URLDATA.data.apiUrl + "customerService/getService")
                .AddParams("access_token", Applicate.Access_Token)
                .NoErrorTip()
                .Build()
                .Execute((success, data) =>
                {
                    if (success)
                    {
                        Applicate.MyService.serviceName = UIUtils.DecodeString(data, "serviceName");
                        Applicate.MyService.state = UIUtils.DecodeInt(data, "state");
                        Messenger.Default.Send(Applicate.MyService.serviceName, "update_service_nickname");
                    }
                });
        }

        /// <summary>
        /// Stores the server's friend list (friends and groups) over the stored contacts; a colleague the
        /// account sent a message (FrmMycoolleageSearch), whom the server does not list, stays a contact.
        /// </summary>
        private static void DownFriends(Action<bool> done)
        {
            HttpUtils.Instance.Get()
                .Url(Applicate.URLDATA.data.apiUrl + "friends/list")
                .AddParams("access_token", Applicate.Access_Token)
                .Build()
                .ExecuteJson<List<Friend>>((success, list) =>
                {
                    if (success && list != null)
                    {
                        DBContextTransaction.StartTransactionSTA(db =>
                        {
                            db.Saveable(list).ExecuteCommand();
                        });
                    }
                    done(success);
                });
        }
    }
}
