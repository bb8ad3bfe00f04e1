/*
 * Groups the cash balance report by discount percentage, taking UniqOrderId as the cheque count
 * and DiscountSum as the amount. It is a singleton like the other groupings. Its Category, Fields,
 * CreateRecord and ColumnToSourceMapper refer to the same source columns.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashBalanceReport
{
    internal class CashBalanceByDiscount : AbstractCashBalanceType
    {
        public static CashBalanceByDiscount Instance
        {
            get
            {
                return instance;
            }
        }

        public override string Name
        {
            get { return Resources.BalanceByDiscount; }
        }

        public override List<string> Category
        {
            get { return category; }
        }

        public override List<string> Fields
        {
            get { return fields; }
        }

        public override CashBalanceRecord CreateRecord(Dictionary<string, object> source)
        {
            var discountPercent = (decimal) source["DiscountPercent"];
            // Format P multiplies by 100 and adds the current culture's percent sign, so a stored
            // 0.1 shows as about 10.00%. The column is therefore read as a fraction.
            var name = discountPercent.ToString("P");
            var chequeCount = (int) source["UniqOrderId"];
            var sum = (decimal) source["DiscountSum"];
            return new CashBalanceRecord(this, name, chequeCount, sum);
        }

        public override string ColumnToSourceMapper(string fieldName)
        {
            switch (fieldName)
            {
                case "Sum":
                    return "DiscountSum";

                case "ChequeCount":
                    return "UniqOrderId";

                // Name maps to the raw numeric percent, not to the formatted text that
                // CreateRecord builds.
                case "Name":
                    return "DiscountPercent";

                default:
                    throw new BrarovoException(string.Format("unexpected field {0}", fieldName));
            }
        }

        /// <summary>
        /// Weight 1 sorts this grouping right after payment types.
        /// </summary>
        protected override int SortWeigth
        {
            get { return 1; }
        }

        private readonly List<string> category = new List<string> {"DiscountPercent"};
        private readonly List<string> fields = new List<string> {"UniqOrderId", "DiscountSum"};

        private static readonly CashBalanceByDiscount instance = new CashBalanceByDiscount();

        private CashBalanceByDiscount()
        {
        }
    }
}
