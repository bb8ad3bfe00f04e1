using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The corporation's store accounting settings: the tax category products get by default.
    /// </summary>
    [DataClass("StoreAccountingSettings")]
    public class StoreAccountingSettings
    {
        private TaxCategory defaultTaxCategory;

        public StoreAccountingSettings()
        {
        }

        public TaxCategory DefaultTaxCategory
        {
            get { return defaultTaxCategory; }
            set { defaultTaxCategory = value; }
        }
    }
}
