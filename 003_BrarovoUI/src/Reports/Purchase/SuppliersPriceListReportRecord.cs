using System;
using Brarovo.Data;

namespace Brarovo.UI.Reports.Purchase
{
    /// <summary>
    /// One row of the suppliers' price list report: an item of a supplier's price list.
    /// </summary>
    public class SuppliersPriceListReportRecord
    {
        private readonly SupplierPriceList priceList;
        private readonly SupplierPriceListItem item;

        public SuppliersPriceListReportRecord(SupplierPriceList priceList, SupplierPriceListItem item)
        {
            this.priceList = priceList;
            this.item = item;
        }

        public User Supplier
        {
            get { return priceList.Supplier; }
        }

        public Product NativeProduct
        {
            get { return item.NativeProduct; }
        }

        public Product SupplierProduct
        {
            get { return item.SupplierProduct; }
        }

        public decimal CostPrice
        {
            get { return item.CostPrice; }
        }

        public DateTime DateFrom
        {
            get { return priceList.DateFrom; }
        }

        public DateTime DateTo
        {
            get { return priceList.DateTo; }
        }
    }
}
