using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RegionalFeatureId")]
    public class RegionalFeatureId
    {
        public static readonly RegionalFeatureId ALCOHOL_DECLARATION = new RegionalFeatureId("ALCOHOL_DECLARATION");
        public static readonly RegionalFeatureId CAN_FISCALIZE_AS_DISCOUNT = new RegionalFeatureId("CAN_FISCALIZE_AS_DISCOUNT");
        public static readonly RegionalFeatureId EGAIS = new RegionalFeatureId("EGAIS");
        public static readonly RegionalFeatureId ENFORCE_BELARUS_FISCALIZATION = new RegionalFeatureId("ENFORCE_BELARUS_FISCALIZATION");
        public static readonly RegionalFeatureId ENFORCE_FRANCE_FISCALIZATION = new RegionalFeatureId("ENFORCE_FRANCE_FISCALIZATION");
        public static readonly RegionalFeatureId ENFORCE_FZ54_PAYMENT_METHOD = new RegionalFeatureId("ENFORCE_FZ54_PAYMENT_METHOD");
        public static readonly RegionalFeatureId ENFORCE_FZ54_PRODUCT_ITEM_CATEGORY = new RegionalFeatureId("ENFORCE_FZ54_PRODUCT_ITEM_CATEGORY");
        public static readonly RegionalFeatureId ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE = new RegionalFeatureId("ENFORCE_OUTER_ECONOMIC_ACTIVITY_NOMENCLATURE_CODE");
        public static readonly RegionalFeatureId FORBID_BUYING_FROM_CASHDESK = new RegionalFeatureId("FORBID_BUYING_FROM_CASHDESK");
        public static readonly RegionalFeatureId GOSCOMSTAT_PRINT_FORMS = new RegionalFeatureId("GOSCOMSTAT_PRINT_FORMS");
        public static readonly RegionalFeatureId IT_EINVOICE = new RegionalFeatureId("IT_EINVOICE");
        public static readonly RegionalFeatureId MERCURY = new RegionalFeatureId("MERCURY");
        public static readonly RegionalFeatureId TAXATION = new RegionalFeatureId("TAXATION");
        public static readonly RegionalFeatureId UAE_ADDRESSING_SYSTEM = new RegionalFeatureId("UAE_ADDRESSING_SYSTEM");
        public static readonly RegionalFeatureId USE_CALCULATED_PREPAY_TAX_CATEGORY = new RegionalFeatureId("USE_CALCULATED_PREPAY_TAX_CATEGORY");
        public static readonly RegionalFeatureId USE_NONFISCAL_CASH_DURING_CASH_RECONCILIATION = new RegionalFeatureId("USE_NONFISCAL_CASH_DURING_CASH_RECONCILIATION");
        public static readonly RegionalFeatureId UZ_CASH_REGISTER_REQUIREMENTS = new RegionalFeatureId("UZ_CASH_REGISTER_REQUIREMENTS");

        private readonly string name;

        private RegionalFeatureId(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>Whether the licence switches the feature on (see RegionalFeatureIdExtensions).</summary>
        public bool IsFeatureAllowed()
        {
            return Brarovo.Common.Licensing.RegionalFeatureIdExtensions.IsFeatureAllowed(this);
        }
    }
}
