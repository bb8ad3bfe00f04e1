using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InventoryFormRecord")]
    public class InventoryFormRecord
    {
        private object sumBefore;

        private object sumAfter;

        private Product product;

        private decimal currentAmountWithAdditions;

        private decimal costPrice;

        private decimal bookCount;

        public InventoryFormRecord()
        {
        }

        public decimal BookCount
        {
            get { return bookCount; }
            set { bookCount = value; }
        }

        public decimal CostPrice
        {
            get { return costPrice; }
            set { costPrice = value; }
        }

        public decimal CurrentAmountWithAdditions
        {
            get { return currentAmountWithAdditions; }
            set { currentAmountWithAdditions = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public object SumAfter
        {
            get { return sumAfter; }
            set { sumAfter = value; }
        }

        public object SumBefore
        {
            get { return sumBefore; }
            set { sumBefore = value; }
        }
    }
}
