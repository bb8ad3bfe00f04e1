using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FoodcostPricesSource")]
    public class FoodcostPricesSource
    {
        public FoodcostPricesSource()
        {
        }

        public FoodcostPricesSource(object arg0, object arg1, object arg2, object arg3)
        {
        }
    }
}
