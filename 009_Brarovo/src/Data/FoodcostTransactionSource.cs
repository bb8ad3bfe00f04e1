using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostTransactionSource")]
    public class FoodcostTransactionSource
    {
        public static readonly FoodcostTransactionSource VALUES = new FoodcostTransactionSource("VALUES");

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
