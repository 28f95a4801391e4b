using System.IO;
using System.Linq;
using System.Net;

namespace WinFrmTalk
{
    public static class FileUtils
    {
        /// <summary>
        /// The last part of a path or URL, without a query: "http://h/files/a.png?x=1" gives "a.png".
        /// </summary>
        public static string GetFileName(string pathOrUrl)
        {
            if (string.IsNullOrEmpty(pathOrUrl))
            {
                return "";
            }
            string path = pathOrUrl.Split('?', '#')[0];
            return path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }

        /// <summary>
        /// The extension with its dot (".jpg"); "" when there is none.
        /// </summary>
        public static string GetFileExtension(string pathOrUrl)
        {
            string name = GetFileName(pathOrUrl);
            int dot = name.LastIndexOf('.');
            return dot < 0 ? "" : name.Substring(dot);
        }

        public static bool IsGif(string pathOrUrl)
        {
            return GetFileExtension(pathOrUrl).ToLowerInvariant() == ".gif";
        }

        /// <summary>
        /// Downloads url to path through path + ".part", so path never holds half a file.
        /// </summary>
        public static void DownloadFile(string url, string path)
        {
            string part = path + ".part";
            try
            {
                using (var web = new WebClient())
                {
                    web.DownloadFile(url, part);
                }
                File.Copy(part, path, true);
            }
            finally
            {
                File.Delete(part);
            }
        }

        /// <summary>
        /// Bytes of all files under dir; 0 when it does not exist.
        /// </summary>
        public static long GetDirectorySize(string dir)
        {
            if (!Directory.Exists(dir))
            {
                return 0;
            }
            return new DirectoryInfo(dir).EnumerateFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);
        }

        /// <summary>
        /// Deletes the files under dir and keeps its folders, which the client downloads into; a file in use stays.
        /// </summary>
        public static void ClearAppCacheFile(string dir)
        {
            if (!Directory.Exists(dir))
            {
                return;
            }
            var folder = new DirectoryInfo(dir);
            foreach (var file in folder.EnumerateFiles("*", SearchOption.AllDirectories))
            {
                try
                {
                    file.Delete();
                }
                catch (IOException ex)
                {
                    LogUtils.Error("cache: " + ex.Message);
                }
            }
        }
    }
}
