using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// Requests to the API (a GET, or a POST of a body): HttpUtils.Instance.Get().Url(..).AddParams(..).Build().Execute(..).
    /// The server answers {"resultCode":1,"resultMsg":"..","data":..}; resultCode 1 is success.
    /// Callbacks run on the UI thread once InitHttp has been called there, else on a worker thread.
    /// </summary>
    public class HttpUtils
    {
        public static HttpUtils Instance { get; } = new HttpUtils();

        private SynchronizationContext uiContext;

        private HttpUtils() { }

        public RequestBuilder Get()
        {
            return new RequestBuilder();
        }

        /// <summary>
        /// Called on the thread of control (the UI thread): callbacks and tips run there from now on.
        /// </summary>
        public void InitHttp(Control control)
        {
            uiContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// Runs action(arg) on the UI thread.
        /// </summary>
        public void Invoke(Action<bool> action, bool arg)
        {
            Post(() => action(arg));
        }

        /// <summary>
        /// Shows text as a tip on the window opened last.
        /// </summary>
        public void ShowTip(string text)
        {
            Post(() =>
            {
                var frm = Application.OpenForms.OfType<FrmBase>().LastOrDefault();
                if (frm != null)
                {
                    frm.ShowTip(text);
                }
            });
        }

        /// <summary>
        /// onMain: on the main window rather than on the window opened last.
        /// </summary>
        public void ShowTip(string text, bool onMain)
        {
            if (!onMain)
            {
                ShowTip(text);
                return;
            }
            Post(() => Applicate.GetWindow<View.FrmMain>()?.ShowTip(text));
        }

        /// <summary>
        /// The open window of the given type, or null.
        /// </summary>
        public FrmBase FindFrm(Type type)
        {
            return Application.OpenForms.OfType<FrmBase>().LastOrDefault(form => form.GetType() == type);
        }

        /// <summary>
        /// Closes a popup window, from any thread.
        /// </summary>
        public void PopView(Form form)
        {
            Post(() =>
            {
                if (!form.IsDisposed)
                {
                    form.Close();
                }
            });
        }

        internal void Post(Action action)
        {
            var context = uiContext;
            if (context == null)
            {
                action();
            }
            else
            {
                context.Post(state => action(), null);
            }
        }
    }

    public class RequestBuilder
    {
        internal string url;
        internal readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        internal bool errorTip = true;
        internal Action<int, string> errorListener;
        /// <summary>
        /// Sent as the body of a POST in place of a GET (an upload); null for a GET.
        /// </summary>
        internal byte[] body;

        public RequestBuilder Url(string url)
        {
            this.url = url;
            return this;
        }

        public RequestBuilder AddParams(string key, string value)
        {
            parameters[key] = value;
            return this;
        }

        /// <summary>
        /// A failure shows no tip.
        /// </summary>
        public RequestBuilder NoErrorTip()
        {
            errorTip = false;
            return this;
        }

        /// <summary>
        /// Gets (resultCode, resultMsg) of a failure, on the UI thread.
        /// </summary>
        public RequestBuilder AddErrorListener(Action<int, string> listener)
        {
            errorListener = listener;
            return this;
        }

        /// <summary>
        /// onlyData: Execute hands on the envelope's "data" object; else the whole envelope.
        /// </summary>
        public RequestCall Build(bool onlyData = true)
        {
            return new RequestCall(this, onlyData);
        }
    }

    public class RequestCall
    {
        private readonly RequestBuilder builder;
        private readonly bool onlyData;

        internal RequestCall(RequestBuilder builder, bool onlyData)
        {
            this.builder = builder;
            this.onlyData = onlyData;
        }

        public void Execute(Action<bool, Dictionary<string, object>> callback)
        {
            Request((success, envelope) =>
            {
                var result = onlyData ? envelope?["data"] as JObject : envelope;
                callback(success, result?.ToObject<Dictionary<string, object>>());
            });
        }

        /// <summary>
        /// Decodes the envelope's "data" into T (default(T) on failure).
        /// </summary>
        public void ExecuteJson<T>(Action<bool, T> callback)
        {
            Request((success, envelope) =>
            {
                T result = default(T);
                var data = envelope?["data"];
                if (success && data != null && data.Type != JTokenType.Null)
                {
                    result = data.ToObject<T>();
                }
                callback(success, result);
            });
        }

        private void Request(Action<bool, JObject> done)
        {
            Task.Run(() =>
            {
                var request = new RestRequest(builder.body == null ? Method.GET : Method.POST);
                foreach (var param in builder.parameters)
                {
                    request.AddQueryParameter(param.Key, param.Value);
                }
                if (builder.body != null)
                {
                    request.AddParameter("application/octet-stream", builder.body, ParameterType.RequestBody);
                }
                var response = new RestClient(builder.url).Execute(request);
                JObject envelope = null;
                int code = -1;
                string msg = response.ErrorMessage ?? response.StatusDescription;
                try
                {
                    envelope = JObject.Parse(response.Content ?? "");
                    code = envelope.Value<int>("resultCode");
                    msg = envelope.Value<string>("resultMsg");
                }
                catch (JsonException)
                {
                    envelope = null;
                }
                bool success = code == 1;
                LogUtils.Save(builder.url + " " + code + " " + msg);
                HttpUtils.Instance.Post(() =>
                {
                    if (!success)
                    {
                        if (builder.errorTip)
                        {
                            HttpUtils.Instance.ShowTip(msg);
                        }
                        builder.errorListener?.Invoke(code, msg);
                    }
                    done(success, envelope);
                });
            });
        }
    }
}
