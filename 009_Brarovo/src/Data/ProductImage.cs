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

        /// <summary>An image of the product: its type, the dates it is valid from and to, and the stored picture.</summary>
        public ProductImage(ProductImageType type, DateTime? dateStart, DateTime? dateEnd, SavedImageInfo image)
        {
            this.type = type;
            this.dateStart = dateStart;
            this.dateEnd = dateEnd;
            this.image = image;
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
