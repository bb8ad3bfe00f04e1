/*
 * Groups the cash balance report by payment type name, taking UniqOrderId as the cheque count and
 * DishDiscountSumInt as the amount. The shared instance is created once in the static field and
 * returned by Instance. Because of the base filters, this grouping only sees cheque-printing
 * payment types unless the regional feature is allowed.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashBalanceReport
{
    internal class CashBalanceByPaymentType : AbstractCashBalanceType
    {
        public static CashBalanceByPaymentType Instance
        {
            get
            {
                return instance;
            }
        }

        public override string Name
        {
            get { return Resources.BalanceByPaymentTypes; }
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
            // Unlike the category grouping, a null or empty payment type name is passed through
            // unchanged.
            var name = (string) source["PayTypes"];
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
                    return "PayTypes";

                default:
                    throw new BrarovoException(string.Format("unexpected field {0}", fieldName));
            }
        }

        /// <summary>
        /// Weight 0 makes this the first grouping when types are sorted.
        /// </summary>
        protected override int SortWeigth
        {
            get { return 0; }
        }

        private readonly List<string> category = new List<string> {"PayTypes"};
        private readonly List<string> fields = new List<string> {"UniqOrderId", "DishDiscountSumInt"};

        private static readonly CashBalanceByPaymentType instance = new CashBalanceByPaymentType();

        private CashBalanceByPaymentType()
        {
        }
    }
}
