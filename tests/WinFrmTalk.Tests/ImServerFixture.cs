using Newtonsoft.Json.Linq;
using PBMessage;
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WinFrmTalk.reception;
using WinFrmTalk.Web.Tcp;
using Xunit;

namespace WinFrmTalk.Tests
{
    [CollectionDefinition("ImServer")]
    public class ImServerCollection : ICollectionFixture<ImServerFixture> { }

    /// <summary>
    /// One stubs/ImServer for the test run, on a free port, with its own data.json.
    /// </summary>
    public class ImServerFixture : IDisposable
    {
        private readonly Process server;

        public ImServerFixture()
        {
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var root = bin;
            while (!File.Exists(Path.Combine(root.FullName, "WinFrmTalk.sln")))
            {
                root = root.Parent;
            }
            var dll = Path.Combine(root.FullName, "stubs", "ImServer", "bin", bin.Parent.Name, "net10.0", "ImServer.dll");
            DataFolder = Path.GetDirectoryName(dll);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            tcp.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
            listener.Stop();
            tcp.Stop();
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --http " + port + " --tcp " + TcpPort)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The first line says it listens; the rest is drained.
            if (server.StandardOutput.ReadLine() == null)
            {
                throw new InvalidOperationException("ImServer did not start: " + dll);
            }
            Task.Run(() => server.StandardOutput.ReadToEnd());
            ApiUrl = "http://127.0.0.1:" + port + "/";
            // The messages data.json keeps for the account while it is offline go to this sign-in, not to a test's.
            var account = ConfigurationManager.OpenExeConfiguration(typeof(Applicate).Assembly.Location).AppSettings.Settings;
            var socket = new ChatSocket(account["userId"].Value, account["access_token"].Value);
            socket.Connect("127.0.0.1", TcpPort);
            socket.Close();
            DataFile = Path.Combine(root.FullName, "stubs", "ImServer", "data.json");
        }

        public string ApiUrl { get; }
        /// <summary>
        /// The data the server started with.
        /// </summary>
        public string DataFile { get; }
        public int TcpPort { get; }
        /// <summary>
        /// The folder of ImServer's data.json, with the avatars and files it keeps beside it.
        /// </summary>
        public string DataFolder { get; }

        /// <summary>
        /// This run's homes: other runs on the machine have their own.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "WinFrmTalk.Tests-" + Path.GetRandomFileName());

        /// <summary>
        /// Signs in as App.config's account against this server, its folders in a new empty home.
        /// </summary>
        public void SignIn(string accessToken = null)
        {
            Quiet();
            var config = ConfigurationManager.OpenExeConfiguration(typeof(Applicate).Assembly.Location);
            var settings = new NameValueCollection();
            foreach (KeyValueConfigurationElement item in config.AppSettings.Settings)
            {
                settings[item.Key] = item.Value;
            }
            settings["apiUrl"] = ApiUrl;
            settings["imPort"] = TcpPort.ToString();
            settings["access_token"] = accessToken ?? settings["access_token"];
            Applicate.AppCurrentPerson = Path.Combine(home, Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Applicate.Init(settings);
        }

        /// <summary>
        /// Signs in and runs the start (database, socket, friends, visitors) to its end.
        /// </summary>
        public Task Start()
        {
            SignIn();
            var started = new TaskCompletionSource<bool>();
            Program.Start(started.SetResult);
            return started.Task;
        }

        /// <summary>
        /// The reception window, shown after a start.
        /// </summary>
        public async Task<FrmReception> OpenReception()
        {
            await Start();
            var reception = new FrmReception();
            reception.Show();
            return reception;
        }

        /// <summary>
        /// The company's second agent, 10002, signed in on a socket of its own; what it receives goes into received.
        /// </summary>
        public ChatSocket SecondAgent(ConcurrentQueue<ChatMessage> received)
        {
            var other = new ChatSocket("10002", "3b9e5d7a1c2f4680");
            other.MessageReceived += received.Enqueue;
            Assert.True(other.Connect("127.0.0.1", TcpPort));
            return other;
        }

        /// <summary>
        /// ImServer's answer to a GET of path (with its query), as a visitor's page or another agent asks.
        /// </summary>
        public JObject Get(string path)
        {
            return JObject.Parse(new WebClient { Encoding = Encoding.UTF8 }.DownloadString(ApiUrl + path));
        }

        /// <summary>
        /// Closes the last sign-in's socket and waits for what it queued to be stored, so nothing of an
        /// earlier test comes into the next one's database.
        /// </summary>
        private static void Quiet()
        {
            ChatClient.Socket?.Close();
            if (Program.IsRunning)
            {
                var drained = new ManualResetEventSlim();
                DBContextTransaction.Add(db => drained.Set());
                drained.Wait(60000);
            }
        }

        public void Dispose()
        {
            Quiet();
            server.Kill();
            server.WaitForExit();
            Directory.Delete(home, true);
        }
    }
}
