using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SupplierPriceListItem")]
    public class SupplierPriceListItem : IWithContainerId
    {
        private Product supplierProduct;

        private Product nativeProduct;

        private decimal costPrice;

        private Guid containerId;

        public SupplierPriceListItem()
        {
        }

        public SupplierPriceListItem(Guid id, Product nativeProduct, Guid containerId, Product supplierProduct)
        {
            Id = id;
            this.nativeProduct = nativeProduct;
            this.containerId = containerId;
            this.supplierProduct = supplierProduct;
        }

        public Guid Id { get; set; }

        public Guid ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public decimal CostPrice
        {
            get { return costPrice; }
            set { costPrice = value; }
        }

        public Product NativeProduct
        {
            get { return nativeProduct; }
            set { nativeProduct = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }
    }
}
