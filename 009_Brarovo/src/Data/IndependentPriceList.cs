using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A price list kept independent of the suppliers: the prices of products valid from a day
    /// (to a day, where one is set).
    /// </summary>
    [DataClass("IndependentPriceList")]
    public class IndependentPriceList : AbstractKeyedTimeTableItem, IPriceList<AbstractIncomingPriceListItem>
    {
        private Guid id;
        private DateTime dateFrom;
        private DateTime? dateTo;
        private Dictionary<Product, decimal> prices = new Dictionary<Product, decimal>();

        public IndependentPriceList()
        {
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public Dictionary<Product, decimal> Prices
        {
            get { return prices; }
            set { prices = value; }
        }

        /// <summary>Whether the list is valid on the day.</summary>
        public bool ContainsDate(DateTime date)
        {
            return date.Date >= dateFrom.Date && (dateTo == null || date.Date <= dateTo.Value.Date);
        }

        /// <summary>The list's prices as price-list items (product and price).</summary>
        public List<AbstractIncomingPriceListItem> AllNotDeletedItems()
        {
            var items = new List<AbstractIncomingPriceListItem>();
            foreach (var price in prices)
                items.Add(new AbstractIncomingPriceListItem { NativeProduct = price.Key, CostPrice = price.Value });
            return items;
        }
    }
}
