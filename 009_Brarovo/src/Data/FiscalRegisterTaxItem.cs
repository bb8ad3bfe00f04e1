using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FiscalRegisterTaxItem")]
    public class FiscalRegisterTaxItem
    {
        private decimal taxPercent;

        private string taxName;

        private string taxId;

        private bool isTaxable;

        public FiscalRegisterTaxItem()
        {
        }

        public bool IsTaxable
        {
            get { return isTaxable; }
            set { isTaxable = value; }
        }

        public string TaxId
        {
            get { return taxId; }
            set { taxId = value; }
        }

        public string TaxName
        {
            get { return taxName; }
            set { taxName = value; }
        }

        public decimal TaxPercent
        {
            get { return taxPercent; }
            set { taxPercent = value; }
        }
    }
}
