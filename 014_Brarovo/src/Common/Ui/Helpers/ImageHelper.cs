using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Brarovo.Common.Ui.Helpers
{
    /// <summary>
    /// Images as the server keeps them (base64 text).
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The image of the base64 text with its bytes; both null for an empty text.
        /// </summary>
        public static ImageWithRawData FromBase64String(string base64)
        {
            if (string.IsNullOrEmpty(base64))
            {
                return new ImageWithRawData(null, null);
            }

            var bytes = Convert.FromBase64String(base64);
            using (var stream = new MemoryStream(bytes))
            {
                return new ImageWithRawData(new Bitmap(Image.FromStream(stream)), bytes);
            }
        }

        /// <summary>
        /// The image as base64 text in its own format (PNG when it has none); null for no image.
        /// </summary>
        public static string ToBase64String(this Image image)
        {
            return image == null ? null : image.ToBase64String(image.RawFormat);
        }

        /// <summary>
        /// The image saved in the given format, as base64 text; null for no image.
        /// </summary>
        public static string ToBase64String(this Image image, ImageFormat format)
        {
            if (image == null)
            {
                return null;
            }

            using (var stream = new MemoryStream())
            {
                var target = format == null || format.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : format;
                image.Save(stream, target);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The image saved in the given format, as bytes; null for no image.
        /// </summary>
        public static byte[] ToBytes(this Image image, ImageFormat format)
        {
            var base64 = image.ToBase64String(format);
            return base64 == null ? null : Convert.FromBase64String(base64);
        }
    }
}
