using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductImage")]
    public class ProductImage
    {
        private ProductImageType type;

        private SavedImageInfo image;

        private DateTime? dateStart;

        private DateTime? dateEnd;

        public ProductImage()
        {
        }

        public ProductImage(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public DateTime? DateEnd
        {
            get { return dateEnd; }
            set { dateEnd = value; }
        }

        public DateTime? DateStart
        {
            get { return dateStart; }
            set { dateStart = value; }
        }

        public SavedImageInfo Image
        {
            get { return image; }
            set { image = value; }
        }

        public ProductImageType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
