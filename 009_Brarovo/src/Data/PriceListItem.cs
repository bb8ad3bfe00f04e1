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

        private Dictionary<Guid, decimal> pricesForCategories = new Dictionary<Guid, decimal>();

        private Dictionary<Guid, bool> includedForCategories = new Dictionary<Guid, bool>();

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

        /// <summary>The price for a client price category (by its id), as the price-list update carries them.</summary>
        public Dictionary<Guid, decimal> PricesForCategories
        {
            get { return pricesForCategories; }
            set { pricesForCategories = value; }
        }

        /// <summary>The menu inclusion for a client price category (by its id).</summary>
        public Dictionary<Guid, bool> IncludedForCategories
        {
            get { return includedForCategories; }
            set { includedForCategories = value; }
        }

        /// <summary>The price for a client price category: its own price when the item has one, else the item's price (0 when unset).</summary>
        public decimal GetPriceForCategory(ClientPriceCategory category)
        {
            decimal price;
            return category != null && pricesForCategories != null && pricesForCategories.TryGetValue(category.Id, out price) ? price : Price ?? 0m;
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

        /// <summary>The menu inclusion for a client price category: its own when the item has one, else Included.</summary>
        public bool IsIncludedForCategory(ClientPriceCategory category)
        {
            bool included;
            return category != null && includedForCategories != null && includedForCategories.TryGetValue(category.Id, out included) ? included : Included;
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
