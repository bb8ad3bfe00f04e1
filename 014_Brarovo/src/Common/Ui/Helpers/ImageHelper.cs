using System;
using System.Drawing;
using System.IO;

namespace Brarovo.Common.Ui.Helpers
{
    /// <summary>
    /// Images as the server keeps them (base64 text).
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The image of the base64 text; null for an empty text.
        /// </summary>
        public static Image FromBase64String(string base64)
        {
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }

            using (var stream = new MemoryStream(Convert.FromBase64String(base64)))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }
}
