using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Where the food-cost analysis takes purchase prices from: the days and the kinds of documents.</summary>
    [DataClass("FoodcostPricesSource")]
    public class FoodcostPricesSource
    {
        private DateTime dateFrom;

        private DateTime dateTo;

        private bool useInvoicesPrices;

        private bool usePriceListsPrices;

        public FoodcostPricesSource()
        {
        }

        public FoodcostPricesSource(DateTime dateFrom, DateTime dateTo, bool useInvoicesPrices, bool usePriceListsPrices)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.useInvoicesPrices = useInvoicesPrices;
            this.usePriceListsPrices = usePriceListsPrices;
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
        }

        /// <summary>Prices of incoming invoices count.</summary>
        public bool UseInvoicesPrices
        {
            get { return useInvoicesPrices; }
        }

        /// <summary>Prices of the suppliers' price lists count.</summary>
        public bool UsePriceListsPrices
        {
            get { return usePriceListsPrices; }
        }
    }
}
