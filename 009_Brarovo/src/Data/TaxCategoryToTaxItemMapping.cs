using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The tax item of a fiscal register that a tax category (with its VAT percent) is printed with;
    /// a null category is the register's default item.
    /// </summary>
    [DataClass("TaxCategoryToTaxItemMapping")]
    public class TaxCategoryToTaxItemMapping
    {
        private Guid? taxCategoryId;

        private decimal vatPercent;

        private FiscalRegisterTaxItem taxItem;

        public TaxCategoryToTaxItemMapping()
        {
        }

        public TaxCategoryToTaxItemMapping(Guid? taxCategoryId, decimal vatPercent, FiscalRegisterTaxItem taxItem)
        {
            this.taxCategoryId = taxCategoryId;
            this.vatPercent = vatPercent;
            this.taxItem = taxItem;
        }

        public Guid? TaxCategoryId
        {
            get { return taxCategoryId; }
            set { taxCategoryId = value; }
        }

        public decimal VatPercent
        {
            get { return vatPercent; }
            set { vatPercent = value; }
        }

        public FiscalRegisterTaxItem TaxItem
        {
            get { return taxItem; }
            set { taxItem = value; }
        }
    }
}
