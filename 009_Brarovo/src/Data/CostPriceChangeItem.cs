using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CostPriceChangeItem")]
    public class CostPriceChangeItem
    {
        private object salePriceOnDateTwo;

        private object salePriceOnDateOne;

        private Product product;

        private Department department;

        private object costPriceOnDateTwo;

        private object costPriceOnDateOne;

        public CostPriceChangeItem()
        {
        }

        public object CostPriceOnDateOne
        {
            get { return costPriceOnDateOne; }
            set { costPriceOnDateOne = value; }
        }

        public object CostPriceOnDateTwo
        {
            get { return costPriceOnDateTwo; }
            set { costPriceOnDateTwo = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public object SalePriceOnDateOne
        {
            get { return salePriceOnDateOne; }
            set { salePriceOnDateOne = value; }
        }

        public object SalePriceOnDateTwo
        {
            get { return salePriceOnDateTwo; }
            set { salePriceOnDateTwo = value; }
        }
    }
}
