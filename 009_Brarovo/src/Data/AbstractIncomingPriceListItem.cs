using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractIncomingPriceListItem")]
    public class AbstractIncomingPriceListItem
    {
        private Product nativeProduct;

        private decimal costPrice;

        public AbstractIncomingPriceListItem()
        {
        }

        /// <summary>The own product the price is for.</summary>
        public Product NativeProduct
        {
            get { return nativeProduct; }
            set { nativeProduct = value; }
        }

        /// <summary>The purchase price of the product.</summary>
        public decimal CostPrice
        {
            get { return costPrice; }
            set { costPrice = value; }
        }
    }
}
