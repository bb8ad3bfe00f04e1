using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisInventoryReportInternalItem")]
    public class EgaisInventoryReportInternalItem
    {
        private Product product;

        private decimal amountInLiters;

        public EgaisInventoryReportInternalItem()
        {
        }

        public decimal AmountInLiters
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
