using System;
using System.Drawing;

namespace Brarovo.Common.Ui.Helpers
{
    /// <summary>
    /// A loaded picture with the bytes it was read from, so that an unedited picture saves back
    /// unchanged. Both are null when there is no picture; it stands wherever an Image is wanted.
    /// </summary>
    public class ImageWithRawData
    {
        public ImageWithRawData(Image image, byte[] rawData)
        {
            Image = image;
            RawData = rawData;
        }

        public Image Image { get; private set; }

        public byte[] RawData { get; private set; }

        public string ToBase64String()
        {
            return Image.ToBase64String();
        }

        public static implicit operator Image(ImageWithRawData image)
        {
            return image?.Image;
        }
    }
}
