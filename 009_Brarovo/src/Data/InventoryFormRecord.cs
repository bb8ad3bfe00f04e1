using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("InventoryFormRecord")]
    public class InventoryFormRecord
    {
        private EvaluableDecimalValue sumBefore;

        private EvaluableDecimalValue sumAfter;

        private Product product;

        private decimal currentAmountWithAdditions;

        private EvaluableDecimalValue costPrice;

        private decimal bookCount;

        public InventoryFormRecord()
        {
        }

        public decimal BookCount
        {
            get { return bookCount; }
            set { bookCount = value; }
        }

        public EvaluableDecimalValue CostPrice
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

        public EvaluableDecimalValue SumAfter
        {
            get { return sumAfter; }
            set { sumAfter = value; }
        }

        public EvaluableDecimalValue SumBefore
        {
            get { return sumBefore; }
            set { sumBefore = value; }
        }
    }
}
