using System;
using System.Drawing;

namespace WinFrmTalk
{
    /// <summary>
    /// ImageLoader's avatar display for callers that pass the callback before the thumbnail flag.
    /// </summary>
    public class ImageLoader2
    {
        public static ImageLoader2 Instance { get; } = new ImageLoader2();

        private ImageLoader2() { }

        public void DisplayAvatar(string userId, Action<Bitmap> callback, bool isThumb)
        {
            ImageLoader.Instance.DisplayAvatar(userId, isThumb, callback);
        }
    }
}
