using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractProductChartItem")]
    public class AbstractProductChartItem
    {
        private Product product;

        private object amountOut;

        private object amountMiddle;

        public AbstractProductChartItem()
        {
        }

        public object AmountMiddle
        {
            get { return amountMiddle; }
            set { amountMiddle = value; }
        }

        public object AmountOut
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
