using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IndependentPriceList")]
    public class IndependentPriceList
    {
        public IndependentPriceList()
        {
        }

        public bool ContainsDate(object arg0)
        {
            return default(bool);
        }
    }
}
