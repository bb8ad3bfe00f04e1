using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SupplierPriceListItem")]
    public class SupplierPriceListItem : AbstractIncomingPriceListItem
    {
        private Product supplierProduct;

        private Guid containerId;

        public SupplierPriceListItem()
        {
        }

        public SupplierPriceListItem(Guid id, Product nativeProduct, Guid containerId, Product supplierProduct)
        {
            Id = id;
            NativeProduct = nativeProduct;
            this.containerId = containerId;
            ContainerId = containerId;
            this.supplierProduct = supplierProduct;
        }

        public Guid Id { get; set; }

        public Guid ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }

        /// <summary>Marked deleted; the price list keeps the item until it is saved.</summary>
        public bool Deleted { get; set; }
    }
}
