using System.IO;
using System.Windows.Forms;
using WinFrmTalk.Controls;

namespace WinFrmTalk
{
    /// <summary>
    /// Thumbnails of videos: the server keeps a video's first picture beside it, under the same
    /// name with ".jpg" in place of its extension.
    /// </summary>
    public class ThubImageLoader
    {
        public static ThubImageLoader Instance { get; } = new ThubImageLoader();

        private ThubImageLoader() { }

        /// <summary>
        /// Shows the thumbnail of the video at url in box; the box keeps its play mark when there is none.
        /// </summary>
        public void LoadImage(string url, ImageViewxVideo box)
        {
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            box.SizeMode = PictureBoxSizeMode.Zoom;
            ImageLoader.Instance.Load(Path.ChangeExtension(url.Split('?')[0], ".jpg")).NoCache().Into(box);
        }
    }
}
