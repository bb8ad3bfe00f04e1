using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A product found by a query.</summary>
    [DataClass("EgaisQueryProductItem")]
    public class EgaisQueryProductItem : AbstractExternalDocumentItem
    {
        private EgaisProductInfo productInfo;

        public EgaisQueryProductItem()
        {
        }

        public EgaisProductInfo ProductInfo
        {
            get { return productInfo; }
            set { productInfo = value; }
        }
    }
}
