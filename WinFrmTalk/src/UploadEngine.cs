using System;
using System.IO;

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
            var request = HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "upload/avatar")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("userId", userId);
            try
            {
                request.body = File.ReadAllBytes(path);
            }
            catch (IOException ex)
            {
                HttpUtils.Instance.ShowTip(ex.Message);
                HttpUtils.Instance.Invoke(done, false);
                return;
            }
            request.Build().Execute((success, data) => done(success));
        }
    }
}
