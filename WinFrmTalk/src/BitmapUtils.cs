using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace WinFrmTalk
{
    public static class BitmapUtils
    {
        public static bool IsNull(Image image)
        {
            return image == null || image.Width == 0 || image.Height == 0;
        }

        /// <summary>
        /// A copy of bitmap drawn at width x height.
        /// </summary>
        public static Bitmap ChangeSize(Bitmap bitmap, int width, int height)
        {
            var result = new Bitmap(width, height);
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bitmap, 0, 0, width, height);
            }
            return result;
        }

        /// <summary>
        /// The bitmap inside a circle that touches its sides; transparent outside.
        /// </summary>
        public static Image GetRoundImage(Bitmap bitmap)
        {
            var result = new Bitmap(bitmap.Width, bitmap.Height);
            using (var g = Graphics.FromImage(result))
            using (var path = new GraphicsPath())
            using (var brush = new TextureBrush(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                path.AddEllipse(0, 0, bitmap.Width - 1, bitmap.Height - 1);
                g.FillPath(brush, path);
            }
            return result;
        }

        /// <summary>
        /// Saves the picture at source as a JPEG of the given quality at savePath, cut to its
        /// middle square when square, and made smaller until the file is at most maxKilobytes.
        /// </summary>
        public static void CompressAvatarProcess(string source, string savePath, int quality, int maxKilobytes, bool square)
        {
            using (var original = new Bitmap(source))
            {
                int side = Math.Min(original.Width, original.Height);
                var crop = square ? new Rectangle((original.Width - side) / 2, (original.Height - side) / 2, side, side)
                                  : new Rectangle(0, 0, original.Width, original.Height);
                var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                var options = new EncoderParameters(1);
                options.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                for (double scale = 1; ; scale *= 0.8)
                {
                    int w = Math.Max(1, (int)(crop.Width * scale));
                    int h = Math.Max(1, (int)(crop.Height * scale));
                    var stream = new MemoryStream();
                    using (var result = new Bitmap(w, h))
                    {
                        using (var g = Graphics.FromImage(result))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(original, new Rectangle(0, 0, w, h), crop, GraphicsUnit.Pixel);
                        }
                        result.Save(stream, codec, options);
                    }
                    if (stream.Length <= maxKilobytes * 1024L || w == 1 || h == 1)
                    {
                        File.WriteAllBytes(savePath, stream.ToArray());
                        return;
                    }
                }
            }
        }
    }
}
