using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostTransactionSource")]
    public class FoodcostTransactionSource
    {
        public static readonly FoodcostTransactionSource SALES = new FoodcostTransactionSource("SALES");
        public static readonly FoodcostTransactionSource WRITEOFF = new FoodcostTransactionSource("WRITEOFF");
        /// <summary>Every source.</summary>
        public static readonly FoodcostTransactionSource[] VALUES = { SALES, WRITEOFF };

        private readonly string name;

        private FoodcostTransactionSource(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
