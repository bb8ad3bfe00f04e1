using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OfficialEmployee")]
    public class OfficialEmployee
    {
        private SavedImageInfo signatureImage;

        private bool signatureChanged;

        private byte[] signatureBytes;

        private System.Drawing.Image signature;

        private string name;

        public OfficialEmployee()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public System.Drawing.Image Signature
        {
            get { return signature; }
            set { signature = value; }
        }

        public byte[] SignatureBytes
        {
            get { return signatureBytes; }
            set { signatureBytes = value; }
        }

        public bool SignatureChanged
        {
            get { return signatureChanged; }
            set { signatureChanged = value; }
        }

        public SavedImageInfo SignatureImage
        {
            get { return signatureImage; }
            set { signatureImage = value; }
        }

        /// <summary>
        /// The employee with Signature read from SignatureBytes where only the bytes are held.
        /// </summary>
        public OfficialEmployee WithSignature()
        {
            if (signature == null && signatureBytes != null)
                signature = System.Drawing.Image.FromStream(new System.IO.MemoryStream(signatureBytes));
            return this;
        }
    }
}
