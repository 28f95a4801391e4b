using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.IO;
using System.Threading.Tasks;

namespace WinFrmTalk
{
    /// <summary>
    /// Uploads files to the server: UploadEngine.Instance.From(path).UploadAvatar(userId, done).
    /// </summary>
    public class UploadEngine
    {
        public static UploadEngine Instance { get; } = new UploadEngine();

        private UploadEngine() { }

        public Upload From(string path)
        {
            return new Upload(path);
        }
    }

    /// <summary>
    /// One file to upload.
    /// </summary>
    public class Upload
    {
        private readonly string path;

        internal Upload(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Sends the file as the user's avatar (POST upload/avatar, the picture as the body); done gets
        /// true on the UI thread once the server keeps it. A failure shows a tip.
        /// </summary>
        public void UploadAvatar(string userId, Action<bool> done)
        {
            Task.Run(() =>
            {
                string msg = null;
                bool success = false;
                try
                {
                    var request = new RestRequest(Method.POST);
                    request.AddQueryParameter("access_token", Applicate.Access_Token);
                    request.AddQueryParameter("userId", userId);
                    request.AddParameter("application/octet-stream", File.ReadAllBytes(path), ParameterType.RequestBody);
                    var response = new RestClient(Applicate.URLDATA.data.apiUrl + "upload/avatar").Execute(request);
                    msg = response.ErrorMessage ?? response.StatusDescription;
                    var envelope = JObject.Parse(response.Content ?? "");
                    success = envelope.Value<int>("resultCode") == 1;
                    msg = envelope.Value<string>("resultMsg");
                }
                catch (Exception ex) when (ex is IOException || ex is JsonException)
                {
                    // Unreadable file, or no envelope: the transport's message comes first.
                    msg = msg ?? ex.Message;
                }
                LogUtils.Save("upload avatar " + path + " " + success + " " + msg);
                if (!success)
                {
                    HttpUtils.Instance.ShowTip(msg);
                }
                HttpUtils.Instance.Invoke(done, success);
            });
        }
    }
}
