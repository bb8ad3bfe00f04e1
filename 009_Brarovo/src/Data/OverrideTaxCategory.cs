using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OverrideTaxCategory")]
    public class OverrideTaxCategory
    {
        private OrderType orderType;

        private TaxCategory baseTaxCategory;

        public OverrideTaxCategory()
        {
        }

        public TaxCategory BaseTaxCategory
        {
            get { return baseTaxCategory; }
            set { baseTaxCategory = value; }
        }

        public OrderType OrderType
        {
            get { return orderType; }
            set { orderType = value; }
        }
    }
}
