using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PriceListItemDto")]
    public class PriceListItemDto
    {
        private TaxCategory taxCategory;

        private Dictionary<Guid, decimal> pricesForCategories = new Dictionary<Guid, decimal>();

        private decimal? price;

        private Dictionary<Guid, bool> includedForCategories = new Dictionary<Guid, bool>();

        private bool included;

        private DateTime dateTo;

        private DateTime dateFrom;

        public PriceListItemDto()
        {
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        public bool Included
        {
            get { return included; }
            set { included = value; }
        }

        public Dictionary<Guid, bool> IncludedForCategories
        {
            get { return includedForCategories; }
            set { includedForCategories = value; }
        }

        public decimal? Price
        {
            get { return price; }
            set { price = value; }
        }

        public Dictionary<Guid, decimal> PricesForCategories
        {
            get { return pricesForCategories; }
            set { pricesForCategories = value; }
        }

        public TaxCategory TaxCategory
        {
            get { return taxCategory; }
            set { taxCategory = value; }
        }
    }
}
