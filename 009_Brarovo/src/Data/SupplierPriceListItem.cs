using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SupplierPriceListItem")]
    public class SupplierPriceListItem
    {
        private Product supplierProduct;

        private Product nativeProduct;

        private decimal costPrice;

        private Guid containerId;

        public SupplierPriceListItem()
        {
        }

        public SupplierPriceListItem(object arg0, object arg1, object arg2, object arg3)
        {
        }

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
