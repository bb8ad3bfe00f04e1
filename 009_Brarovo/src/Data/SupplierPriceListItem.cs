using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SupplierPriceListItem")]
    public class SupplierPriceListItem : AbstractIncomingPriceListItem
    {
        private Product supplierProduct;

        public SupplierPriceListItem()
        {
        }

        public SupplierPriceListItem(Guid id, Product nativeProduct, Guid containerId, Product supplierProduct)
        {
            Id = id;
            NativeProduct = nativeProduct;
            ContainerId = containerId;
            this.supplierProduct = supplierProduct;
        }

        public Guid Id { get; set; }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }
    }
}
