// Stand-in for the chat and customer-service server of WinFrmTalk (the real one can't be had):
// the HTTP API the client calls and the chat socket, state in memory, loaded from data.json beside
// the program.
//   ImServer --http PORT [--tcp PORT] [--data FILE]
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace ImServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }
            if (!options.TryGetValue("http", out var http))
            {
                Console.Error.WriteLine("usage: ImServer --http PORT [--tcp PORT] [--data FILE]");
                return 2;
            }
            var dataFile = options.TryGetValue("data", out var data) ? data : Path.Combine(AppContext.BaseDirectory, "data.json");
            var store = Store.Load(dataFile);
            if (options.TryGetValue("tcp", out var tcp))
            {
                ChatSocket.Start(store, int.Parse(tcp));
            }
            var api = new HttpApi(store, int.Parse(http));
            api.Start();
            Console.WriteLine("ImServer: HTTP on " + api.Prefix + (tcp == null ? "" : ", chat socket on port " + tcp));
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            stop.Wait();
            api.Stop();
            return 0;
        }
    }
}
