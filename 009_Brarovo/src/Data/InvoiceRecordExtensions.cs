using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Data
{
    /// <summary>
    /// What the lines of a saved incoming invoice tell about its supplier: the supplier's price
    /// list as the lines price it, and the supplier infos (product, container, supplier product,
    /// price) of each line.
    /// </summary>
    public static class InvoiceRecordExtensions
    {
        /// <summary>
        /// The price list with the lines' prices: an item of the list for the same product and
        /// container takes the line's price and supplier product; a line the list lacks is added.
        /// </summary>
        public static SupplierPriceList GetSupplierPriceList(this IEnumerable<InvoiceRecord> records, SupplierPriceList priceList)
        {
            foreach (var record in records.Where(r => r != null && r.Product != null))
            {
                var containerId = record.Container != null ? record.Container.Id : Guid.Empty;
                var item = priceList.AllNotDeletedItems().FirstOrDefault(i => Equals(i.NativeProduct, record.Product) && i.ContainerId == containerId);
                if (item == null)
                {
                    item = new SupplierPriceListItem(Guid.NewGuid(), record.Product, containerId, record.SupplierProduct);
                    priceList.AddPriceItem(item);
                }
                if (record.SupplierProduct != null)
                    item.SupplierProduct = record.SupplierProduct;
                item.CostPrice = record.Price;
            }
            return priceList;
        }

        /// <summary>A supplier info for each line with a supplier and a product (the existing one, updated, or a new one).</summary>
        public static IList<SupplierInfo> GetSupplierInfos(this IEnumerable<InvoiceRecord> records)
        {
            var result = new List<SupplierInfo>();
            foreach (var record in records.Where(r => r != null && r.Product != null && r.Supplier != null))
            {
                var containerId = record.Container != null ? record.Container.Id : Guid.Empty;
                var info = SupplierInfo.GetSupplierInfoBy(record.Supplier, record.Product, containerId)
                    ?? new SupplierInfo(Guid.NewGuid()) { Supplier = record.Supplier, NativeProduct = record.Product, ContainerId = containerId };
                info.SupplierProduct = record.SupplierProduct;
                info.CostPrice = record.Price;
                if (!result.Contains(info))
                    result.Add(info);
            }
            return result;
        }
    }
}
