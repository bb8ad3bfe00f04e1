using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SupplierPriceList")]
    public class SupplierPriceList : AbstractKeyedTimeTableItem, IPriceList<SupplierPriceListItem>
    {
        private User supplier;

        private DateTime dateFrom;

        private DateTime dateTo;

        private readonly List<SupplierPriceListItem> items = new List<SupplierPriceListItem>();

        private Guid id;

        public SupplierPriceList()
        {
        }

        public SupplierPriceList(Guid id, DateTime dateFrom, DateTime dateTo, User supplier)
        {
            this.id = id;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.supplier = supplier;
        }

        public void AddPriceItem(SupplierPriceListItem item)
        {
            items.Add(item);
        }

        /// <summary>The list's items; items carry no deleted mark here, so all of them.</summary>
        public List<SupplierPriceListItem> AllNotDeletedItems()
        {
            return new List<SupplierPriceListItem>(items);
        }

        /// <summary>True when the date lies within the list's period, both ends included (dates compared without time).</summary>
        public bool ContainsDate(DateTime date)
        {
            return date.Date >= dateFrom.Date && date.Date <= dateTo.Date;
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

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public User Supplier
        {
            get { return supplier; }
            set { supplier = value; }
        }

        /// <summary>The list's items of the native product.</summary>
        public IEnumerable<SupplierPriceListItem> GetItemsByNativeProduct(Product nativeProduct)
        {
            return AllNotDeletedItems().Where(i => Equals(i.NativeProduct, nativeProduct));
        }

        /// <summary>The list's items of the supplier's product.</summary>
        public IEnumerable<SupplierPriceListItem> GetItemsBySupplierProduct(Product supplierProduct)
        {
            return AllNotDeletedItems().Where(i => Equals(i.SupplierProduct, supplierProduct));
        }
    }
}
