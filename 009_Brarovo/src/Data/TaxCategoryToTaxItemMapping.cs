using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TaxCategoryToTaxItemMapping")]
    public class TaxCategoryToTaxItemMapping
    {
        private object taxItem;

        public TaxCategoryToTaxItemMapping()
        {
        }

        public TaxCategoryToTaxItemMapping(object arg0, object arg1, object arg2)
        {
        }

        public void Add(object arg0)
        {
        }

        public void Clear()
        {
        }

        public object TaxItem
        {
            get { return taxItem; }
            set { taxItem = value; }
        }
    }
}
