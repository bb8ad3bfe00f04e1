using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One ingredient of a costing card (form OP-1) in one period: its norm, cost price and sum.
    /// </summary>
    [DataClass("OP1AssemblyChartItemProperties")]
    public class OP1AssemblyChartItemProperties
    {
        public OP1AssemblyChartItemProperties()
        {
        }

        public OP1AssemblyChartItemProperties(int number, Product product, decimal? norm, decimal? costPrice, decimal? sum)
        {
            Number = number;
            Product = product;
            Norm = norm;
            CostPrice = costPrice;
            Sum = sum;
        }

        public int Number { get; set; }

        public Product Product { get; set; }

        public decimal? Norm { get; set; }

        public decimal? CostPrice { get; set; }

        public decimal? Sum { get; set; }
    }
}
