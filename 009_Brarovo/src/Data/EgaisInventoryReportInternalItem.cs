using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisInventoryReportInternalItem")]
    public class EgaisInventoryReportInternalItem
    {
        private Product product;

        private object amountInLiters;

        public EgaisInventoryReportInternalItem()
        {
        }

        public object AmountInLiters
        {
            get { return amountInLiters; }
            set { amountInLiters = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
