using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PriceListItem")]
    public class PriceListItem
    {
        private Product product;

        private decimal? price;

        private bool isFlyerProgram;

        private bool included;

        private Department department;

        private DateTime? dateFrom;

        public PriceListItem()
        {
        }

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        /// <summary>The price for a client price category; the item keeps no category prices, so it is the item's price (0 when unset).</summary>
        public decimal GetPriceForCategory(ClientPriceCategory category)
        {
            return Price ?? 0m;
        }

        public bool Included
        {
            get { return included; }
            set { included = value; }
        }

        public bool IsFlyerProgram
        {
            get { return isFlyerProgram; }
            set { isFlyerProgram = value; }
        }

        /// <summary>The menu inclusion for a client price category; the item keeps none per category, so it is Included.</summary>
        public bool IsIncludedForCategory(ClientPriceCategory category)
        {
            return Included;
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
