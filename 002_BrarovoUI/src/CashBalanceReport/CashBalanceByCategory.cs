/*
 * Groups the cash balance report by dish category, taking UniqOrderId as the cheque count and
 * DishDiscountSumInt as the amount. The single instance is created in a static field and exposed
 * by Instance. Category, Fields, CreateRecord and ColumnToSourceMapper all name the same source
 * columns, so they must change together.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashBalanceReport
{
    internal class CashBalanceByCategory : AbstractCashBalanceType
    {
        public static CashBalanceByCategory Instance
        {
            get
            {
                return instance;
            }
        }

        public override string Name
        {
            get { return Resources.BalanceByCategory; }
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
            var name = (string) source["DishCategory"];
            // A null or empty category is shown under the localized no-category label.
            if (string.IsNullOrEmpty(name))
            {
                name = Resources.WithoutCategory;
            }

            // Unboxing needs the row values to be exactly int and decimal; any other boxed type
            // throws InvalidCastException.
            var chequeCount = (int) source["UniqOrderId"];
            var sum = (decimal) source["DishDiscountSumInt"];
            return new CashBalanceRecord(this, name, chequeCount, sum);
        }

        public override string ColumnToSourceMapper(string fieldName)
        {
            switch (fieldName)
            {
                case "Sum":
                    return "DishDiscountSumInt";

                case "ChequeCount":
                    return "UniqOrderId";

                case "Name":
                    return "DishCategory";

                // Only Sum, ChequeCount and Name are mapped; any other field throws.
                default:
                    throw new BrarovoException(string.Format("unexpected field {0}", fieldName));
            }
        }

        /// <summary>
        /// Weight 2 places this grouping after payment types and discounts.
        /// </summary>
        protected override int SortWeigth
        {
            get { return 2; }
        }

        private readonly List<string> category = new List<string> {"DishCategory"};
        private readonly List<string> fields = new List<string> {"UniqOrderId", "DishDiscountSumInt"};

        private static readonly CashBalanceByCategory instance = new CashBalanceByCategory();

        private CashBalanceByCategory()
        {
        }
    }
}
