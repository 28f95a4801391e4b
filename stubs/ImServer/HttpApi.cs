// Stand-in for the chat and customer-service server: the HTTP side. Every call is a GET whose
// answer is the envelope {"resultCode":1,"resultMsg":"..","data":..}; resultCode 1 is success.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace ImServer
{
    /// <summary>
    /// One area of the API (one file each): registers its paths into the handler table.
    /// </summary>
    public interface IArea
    {
        void Register(HttpApi api);
    }

    /// <summary>
    /// A failed call: its resultCode and resultMsg.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int code, string message) : base(message) { Code = code; }
        public int Code { get; }
    }

    /// <summary>
    /// One request: its query, the state, and the user its access_token signs in (null when none
    /// was sent).
    /// </summary>
    public class Call
    {
        /// <summary>
        /// The request's path, without the leading "/".
        /// </summary>
        public string Path;
        public NameValueCollection Query;
        /// <summary>
        /// The request's body (an upload), or null.
        /// </summary>
        public byte[] Body;
        public Store Store;
        public User User;

        public string Need(string name)
        {
            var value = Query[name];
            if (string.IsNullOrEmpty(value)) throw new ApiException(0, name + " is missing");
            return value;
        }

        public long NeedLong(string name)
        {
            return (long)double.Parse(Need(name), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The signed-in user; a call without access_token is refused.
        /// </summary>
        public User NeedUser()
        {
            return User ?? throw new ApiException(1030101, "access_token is missing");
        }

        /// <summary>
        /// The signed-in agent (a user of a company); a plain user is refused.
        /// </summary>
        public User NeedAgent()
        {
            var user = NeedUser();
            if (string.IsNullOrEmpty(user.CompanyMpId)) throw new ApiException(0, "not an agent");
            return user;
        }

        /// <summary>
        /// The call's companyMpId, which must be the signed-in agent's company.
        /// </summary>
        public string NeedOwnCompany()
        {
            var company = NeedUser().CompanyMpId;
            if (company != Need("companyMpId")) throw new ApiException(0, "not an agent of this company");
            return company;
        }
    }

    /// <summary>
    /// A file as the answer (not an envelope).
    /// </summary>
    public class FileReply
    {
        public byte[] Bytes;
        public string ContentType;
    }

    public class HttpApi
    {
        public const int TokenInvalid = 1030102;

        public static readonly JsonSerializerOptions Json = new JsonSerializerOptions
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            PropertyNameCaseInsensitive = true,
            WriteIndented = false,
        };

        private readonly Dictionary<string, Func<Call, object>> handlers = new Dictionary<string, Func<Call, object>>(StringComparer.OrdinalIgnoreCase);
        private readonly HttpListener listener = new HttpListener();
        private readonly Store store;

        public HttpApi(Store store, int port)
        {
            this.store = store;
            Prefix = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Prefix);
            foreach (var type in Assembly.GetExecutingAssembly().GetTypes().Where(t => typeof(IArea).IsAssignableFrom(t) && t.IsClass))
            {
                ((IArea)Activator.CreateInstance(type)).Register(this);
            }
        }

        public string Prefix { get; }

        public Store Store => store;

        /// <summary>
        /// Answers GET /path with handler's data; a path ending in "/" answers every path in that folder.
        /// </summary>
        public void Map(string path, Func<Call, object> handler)
        {
            handlers.Add(path, handler);
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    _ = Task.Run(() => Answer(context));
                }
            });
        }

        public void Stop()
        {
            listener.Close();
        }

        private static byte[] ReadBody(HttpListenerRequest request)
        {
            if (!request.HasEntityBody) return null;
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            return body.ToArray();
        }

        private void Answer(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath.Trim('/');
            var query = context.Request.QueryString;
            int code = 1;
            string msg = "success";
            object data = null;
            try
            {
                if (!handlers.TryGetValue(path, out var handler) && !handlers.TryGetValue(path.Substring(0, path.LastIndexOf('/') + 1), out handler))
                {
                    throw new ApiException(404, "no such path: " + path);
                }
                var call = new Call { Path = path, Query = query, Store = store, Body = ReadBody(context.Request) };
                var token = query["access_token"];
                if (token != null)
                {
                    call.User = store.UserByToken(token) ?? throw new ApiException(TokenInvalid, "access_token is invalid");
                }
                lock (store)
                {
                    data = handler(call);
                }
            }
            catch (ApiException e)
            {
                code = e.Code;
                msg = e.Message;
            }
            catch (Exception e)
            {
                code = 0;
                msg = e.Message;
            }
            Console.WriteLine(path + context.Request.Url.Query + " -> " + code);
            if (data is FileReply file)
            {
                context.Response.ContentType = file.ContentType;
                context.Response.ContentLength64 = file.Bytes.Length;
                context.Response.OutputStream.Write(file.Bytes, 0, file.Bytes.Length);
                context.Response.Close();
                return;
            }
            if (code == 404)
            {
                context.Response.StatusCode = 404;
            }
            var body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new Dictionary<string, object>
            {
                ["resultCode"] = code,
                ["resultMsg"] = msg,
                ["data"] = data,
            }, Json));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
