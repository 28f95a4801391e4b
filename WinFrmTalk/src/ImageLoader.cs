using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// Loads pictures from a URL or a local path: a URL is downloaded once into the account's image
    /// folder and read from there after; results reach the caller on the UI thread.
    /// ImageLoader.Instance.Load(url).NoCache().Into(pictureBox).
    /// </summary>
    public class ImageLoader
    {
        public static ImageLoader Instance { get; } = new ImageLoader();

        private readonly Dictionary<string, Bitmap> memory = new Dictionary<string, Bitmap>();
        private readonly Dictionary<string, Task<bool>> downloads = new Dictionary<string, Task<bool>>();

        private ImageLoader() { }

        /// <summary>
        /// A request for the picture at a URL (http or https) or a local path.
        /// </summary>
        public ImageRequest Load(string urlOrPath)
        {
            return new ImageRequest(this, urlOrPath, IsUrl(urlOrPath) ? Applicate.LocalConfigData.ImageFolderPath + FileUtils.GetFileName(urlOrPath) : urlOrPath);
        }

        /// <summary>
        /// Where the user's avatar is served: isThumb the small one, else the original.
        /// </summary>
        public string GetHeadUrl(string userId, bool isThumb)
        {
            return Applicate.URLDATA.data.apiUrl + "avatar/" + (isThumb ? "t" : "o") + "/" + userId + ".jpg";
        }

        /// <summary>
        /// The user's small avatar in box; the default avatar when it can't be had.
        /// </summary>
        public void DisplayAvatar(string userId, PictureBox box)
        {
            LoadAvatar(userId, true).Into(box);
        }

        /// <summary>
        /// Hands callback the user's avatar (isThumb the small one); the default avatar when it can't be had.
        /// </summary>
        public void DisplayAvatar(string userId, bool isThumb, Action<Bitmap> callback)
        {
            LoadAvatar(userId, isThumb).Into((bitmap, path) => callback(bitmap));
        }

        /// <summary>
        /// Forgets the user's kept avatars, so the next display downloads the current one.
        /// </summary>
        public void RefreshAvatar(string userId)
        {
            foreach (bool isThumb in new[] { true, false })
            {
                string path = AvatarPath(userId, isThumb);
                lock (memory)
                {
                    memory.Remove(path);
                }
                File.Delete(path);
            }
        }

        private ImageRequest LoadAvatar(string userId, bool isThumb)
        {
            return new ImageRequest(this, GetHeadUrl(userId, isThumb), AvatarPath(userId, isThumb)).Avatar();
        }

        private static string AvatarPath(string userId, bool isThumb)
        {
            string folder = Directory.CreateDirectory(Applicate.LocalConfigData.ImageFolderPath + "avatar").FullName;
            return Path.Combine(folder, (isThumb ? "t" : "o") + userId + ".jpg");
        }

        private static bool IsUrl(string text)
        {
            return text != null && (text.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || text.StartsWith("https://", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Reads the picture (downloading it to path first when it is a URL not yet there) and hands
        /// (bitmap, path) to done on the UI thread, or (null, null) when it can't be had.
        /// </summary>
        internal void Fetch(string urlOrPath, string path, bool cache, Action<Bitmap, string> done)
        {
            Bitmap kept = null;
            lock (memory)
            {
                if (cache && path != null)
                {
                    memory.TryGetValue(path, out kept);
                }
            }
            if (kept != null)
            {
                HttpUtils.Instance.Post(() => done(kept, path));
                return;
            }
            Download(urlOrPath, path).ContinueWith(task =>
            {
                Bitmap bitmap = null;
                try
                {
                    if (task.Result)
                    {
                        // Read through memory, so the file stays free to be replaced or deleted.
                        bitmap = (Bitmap)Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
                    }
                }
                catch (Exception ex) when (ex is IOException || ex is ArgumentException)
                {
                    LogUtils.Error("image " + urlOrPath + ": " + ex.Message);
                }
                if (bitmap != null && cache)
                {
                    lock (memory)
                    {
                        memory[path] = bitmap;
                    }
                }
                HttpUtils.Instance.Post(() => done(bitmap, bitmap == null ? null : path));
            });
        }

        /// <summary>
        /// True once path holds the picture; a URL is downloaded only once at a time.
        /// </summary>
        private Task<bool> Download(string urlOrPath, string path)
        {
            if (string.IsNullOrEmpty(path) || File.Exists(path) || !IsUrl(urlOrPath))
            {
                return Task.FromResult(!string.IsNullOrEmpty(path) && File.Exists(path));
            }
            lock (downloads)
            {
                if (!downloads.TryGetValue(path, out var task))
                {
                    task = Task.Run(() =>
                    {
                        try
                        {
                            FileUtils.DownloadFile(urlOrPath, path);
                            return true;
                        }
                        catch (Exception ex) when (ex is WebException || ex is IOException)
                        {
                            LogUtils.Error("image " + urlOrPath + ": " + ex.Message);
                            return false;
                        }
                        finally
                        {
                            lock (downloads)
                            {
                                downloads.Remove(path);
                            }
                        }
                    });
                    downloads[path] = task;
                }
                return task;
            }
        }
    }

    /// <summary>
    /// One picture to load: the options, then Into.
    /// </summary>
    public class ImageRequest
    {
        private readonly ImageLoader loader;
        private readonly string urlOrPath;
        private readonly string path;
        private bool background;
        private bool avatar;
        private bool cache = true;

        internal ImageRequest(ImageLoader loader, string urlOrPath, string path)
        {
            this.loader = loader;
            this.urlOrPath = urlOrPath;
            this.path = path;
        }

        /// <summary>
        /// Into(PictureBox) sets the box's BackgroundImage, not its Image.
        /// </summary>
        public ImageRequest Background()
        {
            background = true;
            return this;
        }

        /// <summary>
        /// A picture that can't be had is replaced by the default avatar.
        /// </summary>
        public ImageRequest Avatar()
        {
            avatar = true;
            return this;
        }

        /// <summary>
        /// The picture is not kept in memory (it is still read from its downloaded file).
        /// </summary>
        public ImageRequest NoCache()
        {
            cache = false;
            return this;
        }

        public void Into(PictureBox box)
        {
            Into((bitmap, localPath) =>
            {
                if (bitmap == null || box.IsDisposed)
                {
                    return;
                }
                if (background)
                {
                    box.BackgroundImage = bitmap;
                }
                else
                {
                    box.Image = bitmap;
                }
            });
        }

        /// <summary>
        /// Hands (bitmap, local path) to callback on the UI thread; (null, null) when the picture
        /// can't be had, or (default avatar, null) for an Avatar request.
        /// </summary>
        public void Into(Action<Bitmap, string> callback)
        {
            loader.Fetch(urlOrPath, path, cache, (bitmap, localPath) =>
            {
                if (bitmap == null && avatar)
                {
                    bitmap = Properties.Resources.avatar_default;
                }
                callback(bitmap, localPath);
            });
        }
    }
}
