using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A changed picture sent with the corporation settings: either removed, or the new image as base64.
    /// </summary>
    [DataClass("ImageChangeRequest")]
    public class ImageChangeRequest
    {
        private bool remove;

        private string imageBase64;

        public ImageChangeRequest()
        {
        }

        public ImageChangeRequest(bool remove, string imageBase64)
        {
            this.remove = remove;
            this.imageBase64 = imageBase64;
        }

        public bool Remove
        {
            get { return remove; }
            set { remove = value; }
        }

        public string ImageBase64
        {
            get { return imageBase64; }
            set { imageBase64 = value; }
        }
    }
}
