using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CostPriceChangeItem")]
    public class CostPriceChangeItem
    {
        private decimal? salePriceOnDateTwo;

        private decimal? salePriceOnDateOne;

        private Product product;

        private Department department;

        private EvaluableDecimalValue costPriceOnDateTwo;

        private EvaluableDecimalValue costPriceOnDateOne;

        public CostPriceChangeItem()
        {
        }

        public EvaluableDecimalValue CostPriceOnDateOne
        {
            get { return costPriceOnDateOne; }
            set { costPriceOnDateOne = value; }
        }

        public EvaluableDecimalValue CostPriceOnDateTwo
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

        public decimal? SalePriceOnDateOne
        {
            get { return salePriceOnDateOne; }
            set { salePriceOnDateOne = value; }
        }

        public decimal? SalePriceOnDateTwo
        {
            get { return salePriceOnDateTwo; }
            set { salePriceOnDateTwo = value; }
        }
    }
}
