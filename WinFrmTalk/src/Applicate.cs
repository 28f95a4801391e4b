using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.View;

namespace WinFrmTalk
{
    /// <summary>
    /// State of the running client: the signed-in account and its service, the server addresses and
    /// the account's local folders. Filled once by Init at the start.
    /// </summary>
    public static class Applicate
    {
        /// <summary>
        /// LocalDataUtils key of the last quit time, in seconds.
        /// </summary>
        public const string QUIT_TIME = "QUIT_TIME";

        public static UserAccount MyAccount { get; private set; }
        public static ServiceAccount MyService { get; private set; }
        public static UrlConfig URLDATA { get; private set; }
        public static string Access_Token { get; private set; }
        public static LocalConfig LocalConfigData { get; private set; }
        /// <summary>
        /// Windows show their texts in the configured language; on until a window finds no language set.
        /// </summary>
        public static bool ENABLE_MULTI_LANGUAGE { get; set; } = true;

        /// <summary>
        /// False while a meeting or a group's talk is open (MeetFormManager): another is refused.
        /// </summary>
        public static bool IsOpenFrom { get; set; } = true;

        /// <summary>
        /// Set by FrmSpeanking when its window closes.
        /// </summary>
        public static bool isaccept;

        /// <summary>
        /// The user's home folder, ending in a separator; the account folders are made under it.
        /// </summary>
        public static string AppCurrentPerson = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + Path.DirectorySeparatorChar;

        /// <summary>
        /// Signs in with the settings (the stand-in for a sign-in: the settings are the account)
        /// and makes the account's folders.
        /// </summary>
        public static void Init(NameValueCollection settings)
        {
            URLDATA = new UrlConfig
            {
                data = new UrlData
                {
                    apiUrl = settings["apiUrl"],
                    imHost = settings["imHost"],
                    imPort = Convert.ToInt32(settings["imPort"]),
                    jitsiServer = settings["jitsiServer"],
                }
            };
            MyAccount = new UserAccount { userId = settings["userId"], nickname = settings["nickname"] };
            MyService = new ServiceAccount { companyMpId = settings["companyMpId"], serviceName = settings["serviceName"] };
            Access_Token = settings["access_token"];
            LocalConfigData = new LocalConfig(Path.Combine(AppCurrentPerson, "WinFrmTalk", MyAccount.userId) + Path.DirectorySeparatorChar,
                Path.Combine(AppCurrentPerson, "Downloads", "WelletecIM", MyAccount.userId));
            // The account was last offline when the client last quit.
            MyAccount.OfflineTime = Convert.ToInt64(LocalDataUtils.GetStringData(QUIT_TIME, "0"));
            MyAccount.CaptureHide = Convert.ToInt32(LocalDataUtils.GetStringData("Capture_Hide_Current", "0"));
        }

        /// <summary>
        /// The open window of type T, or null.
        /// </summary>
        public static T GetWindow<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Shows the open window of type T, or a new one, in front.
        /// </summary>
        public static T ShowWindow<T>() where T : Form, new()
        {
            var frm = GetWindow<T>() ?? new T();
            frm.Show();
            frm.Activate();
            return frm;
        }

        /// <summary>
        /// True, with a tip, while a voice message plays (FrmvoiceTest): a meeting waits until it is closed.
        /// </summary>
        public static bool IsOpenRecordView()
        {
            if (GetWindow<FrmvoiceTest>() == null)
            {
                return false;
            }
            HttpUtils.Instance.ShowTip("请先关闭语音播放", true);
            return true;
        }

        /// <summary>
        /// Font of the text in chat rows.
        /// </summary>
        public static Font myFont = new Font("微软雅黑", 10F);

        /// <summary>
        /// True while a chat window with the contact is open.
        /// </summary>
        public static bool IsChatFriend(string userId)
        {
            return Application.OpenForms.OfType<FrmHistoryChat>().Any(f => f.Friend.UserId == userId);
        }
    }

    public class UserAccount
    {
        public string userId { get; set; }
        public string nickname { get; set; }
        /// <summary>
        /// Seconds.
        /// </summary>
        public long OfflineTime { get; set; }
        /// <summary>
        /// 1: the current window is hidden while a screenshot is taken (CaptureSet).
        /// </summary>
        public int CaptureHide { get; set; }
    }

    /// <summary>
    /// The account as a customer-service agent of its company.
    /// </summary>
    public class ServiceAccount
    {
        public string companyMpId { get; set; }
        public string serviceName { get; set; }
        public int state { get; set; }
    }

    public class UrlConfig
    {
        public UrlData data { get; set; }
    }

    public class UrlData
    {
        /// <summary>
        /// Base address of the HTTP API, ending in "/".
        /// </summary>
        public string apiUrl { get; set; }
        public string imHost { get; set; }
        public int imPort { get; set; }
        public string jitsiServer { get; set; }
    }

    /// <summary>
    /// The account's folder and its download folders, each ending in a separator; the download folders
    /// are under downloadFolderPath, in the cache the settings measure and clear (LayoutSetGeneral).
    /// </summary>
    public class LocalConfig
    {
        private readonly string downloadFolderPath;

        public LocalConfig(string accountFolderPath, string downloadFolderPath)
        {
            AccountFolderPath = Directory.CreateDirectory(accountFolderPath).FullName + Path.DirectorySeparatorChar;
            this.downloadFolderPath = downloadFolderPath;
            ImageFolderPath = Folder("Image");
            RoomFileFolderPath = Folder("RoomFile");
            GifFolderPath = Folder("Gif");
            FileFolderPath = Folder("File");
            VideoFolderPath = Folder("Video");
        }

        public string AccountFolderPath { get; }
        public string ImageFolderPath { get; }
        public string RoomFileFolderPath { get; }
        public string GifFolderPath { get; }
        public string FileFolderPath { get; }
        public string VideoFolderPath { get; }

        private string Folder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(downloadFolderPath, name)).FullName + Path.DirectorySeparatorChar;
        }
    }
}
