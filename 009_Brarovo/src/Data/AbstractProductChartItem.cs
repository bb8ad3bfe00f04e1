using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractProductChartItem")]
    public class AbstractProductChartItem
    {
        private Product product;

        private decimal amountOut;

        private decimal amountMiddle;

        public AbstractProductChartItem()
        {
        }

        public decimal AmountMiddle
        {
            get { return amountMiddle; }
            set { amountMiddle = value; }
        }

        public decimal AmountOut
        {
            get { return amountOut; }
            set { amountOut = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
