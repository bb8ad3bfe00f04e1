using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OverrideTaxCategory")]
    public class OverrideTaxCategory
    {
        private OrderType orderType;

        private TaxCategory newTaxCategory;

        private TaxCategory baseTaxCategory;

        public OverrideTaxCategory()
        {
        }

        public TaxCategory BaseTaxCategory
        {
            get { return baseTaxCategory; }
            set { baseTaxCategory = value; }
        }

        public TaxCategory NewTaxCategory
        {
            get { return newTaxCategory; }
            set { newTaxCategory = value; }
        }

        public OrderType OrderType
        {
            get { return orderType; }
            set { orderType = value; }
        }
    }
}
