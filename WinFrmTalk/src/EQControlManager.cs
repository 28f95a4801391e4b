using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.Model;

namespace WinFrmTalk
{
    /// <summary>
    /// Measures and fits the contents of chat rows.
    /// </summary>
    public static class EQControlManager
    {
        /// <summary>
        /// Room around the text inside a chat bubble, on each side.
        /// </summary>
        private const int BubblePadding = 10;

        /// <summary>
        /// text cut to fit width in font, ending in "..." when cut.
        /// </summary>
        public static string StrAddEllipsis(string text, Font font, int width)
        {
            if (string.IsNullOrEmpty(text) || TextRenderer.MeasureText(text, font).Width <= width)
            {
                return text;
            }
            int length = text.Length;
            while (length > 0 && TextRenderer.MeasureText(text.Substring(0, length) + "...", font).Width > width)
            {
                length--;
            }
            return text.Substring(0, length) + "...";
        }

        /// <summary>
        /// Sets BubbleWidth and BubbleHeight of a text message to the size of its text in
        /// Applicate.myFont, wrapped at maxWidth; bubble adds the room around the text.
        /// </summary>
        public static void CalculateWidthAndHeight_Text(MessageObject message, bool bubble, int maxWidth)
        {
            Size size = MeasureText(message.content, Applicate.myFont, maxWidth, bubble);
            message.BubbleWidth = size.Width;
            message.BubbleHeight = size.Height;
        }

        /// <summary>
        /// The size of a reply's own text ("richTextBox"), wrapped at maxWidth.
        /// </summary>
        public static Dictionary<string, Size> CalculateWidthAndHeight_Reply(MessageObject message, bool bubble, int maxWidth)
        {
            var font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            return new Dictionary<string, Size> { { "richTextBox", MeasureText(message.content, font, maxWidth, bubble) } };
        }

        /// <summary>
        /// The part of bitmap with the proportions of width x height, from its middle when center
        /// (else from its top left), drawn at width x height.
        /// </summary>
        public static Image ClipImage(Bitmap bitmap, int width, int height, bool center)
        {
            double scale = Math.Min((double)bitmap.Width / width, (double)bitmap.Height / height);
            int w = (int)(width * scale);
            int h = (int)(height * scale);
            var part = center ? new Rectangle((bitmap.Width - w) / 2, (bitmap.Height - h) / 2, w, h) : new Rectangle(0, 0, w, h);
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bitmap, new Rectangle(0, 0, width, height), part, GraphicsUnit.Pixel);
            }
            return result;
        }

        /// <summary>
        /// The size a text box needs for text wrapped at maxWidth (its own margins included).
        /// </summary>
        internal static Size MeasureText(string text, Font font, int maxWidth, bool bubble)
        {
            int padding = bubble ? 2 * BubblePadding : 0;
            var flags = TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl;
            Size size = TextRenderer.MeasureText(string.IsNullOrEmpty(text) ? " " : text, font, new Size(Math.Max(1, maxWidth - padding), int.MaxValue), flags);
            return new Size(Math.Min(size.Width + 8, maxWidth - padding) + padding, size.Height + 6 + padding);
        }
    }
}
