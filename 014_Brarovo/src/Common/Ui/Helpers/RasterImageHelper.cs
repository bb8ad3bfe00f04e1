using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Common.Ui.Helpers
{
    /// <summary>
    /// Reads size, media type and black-and-white test of an image given as bytes.
    /// </summary>
    public class RasterImageHelper : IImageHelper
    {
        public RasterImageInfo GetImageInfo(byte[] imageBytes, int maxColorChannelDelta, int blackBrightnessThreshold, int whiteBrightnessThreshold)
        {
            if (imageBytes == null)
                throw new ArgumentNullException("imageBytes");

            using (var stream = new MemoryStream(imageBytes))
            using (var image = new Bitmap(stream))
            {
                var info = new RasterImageInfo { Width = image.Width, Height = image.Height, MediaType = GetMediaType(image.RawFormat) };
                var monochrome = true;
                for (var y = 0; y < image.Height && monochrome; y++)
                {
                    for (var x = 0; x < image.Width && monochrome; x++)
                    {
                        var color = image.GetPixel(x, y);
                        var max = Math.Max(color.R, Math.Max(color.G, color.B));
                        var min = Math.Min(color.R, Math.Min(color.G, color.B));
                        var brightness = (color.R + color.G + color.B) / 3;
                        monochrome = color.A == 0 ||
                            (max - min <= maxColorChannelDelta && (brightness <= blackBrightnessThreshold || brightness >= whiteBrightnessThreshold));
                    }
                }
                info.IsMonochromeByThresholds = monochrome;
                return info;
            }
        }

        private static string GetMediaType(ImageFormat format)
        {
            if (format.Equals(ImageFormat.Png))
                return "image/png";
            if (format.Equals(ImageFormat.Jpeg))
                return "image/jpeg";
            if (format.Equals(ImageFormat.Gif))
                return "image/gif";
            if (format.Equals(ImageFormat.Bmp))
                return "image/bmp";
            return string.Empty;
        }
    }
}
