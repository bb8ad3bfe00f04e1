using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReturnedInvoiceItem")]
    public class ReturnedInvoiceItem
    {
        private Product supplierProduct;

        private decimal sumWithoutNds;

        private decimal sum;

        private Product product;

        private object producer;

        private decimal price;

        private decimal ndsPercent;

        private Guid containerId;

        private decimal amount;

        public ReturnedInvoiceItem()
        {
        }

        public ReturnedInvoiceItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9, object arg10, object arg11)
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public Guid ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public decimal NdsPercent
        {
            get { return ndsPercent; }
            set { ndsPercent = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public decimal Sum
        {
            get { return sum; }
            set { sum = value; }
        }

        public decimal SumWithoutNds
        {
            get { return sumWithoutNds; }
            set { sumWithoutNds = value; }
        }

        public Product SupplierProduct
        {
            get { return supplierProduct; }
            set { supplierProduct = value; }
        }
    }
}
