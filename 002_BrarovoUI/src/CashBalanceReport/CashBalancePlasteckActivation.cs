/*
 * Reports activation and replenishment sales, grouped by dish name, for payment types whose card
 * type is plastek. GetPlastekPaymentTypes finds those payment types and GetReplenishProducts
 * collects the products of their payment systems. GetCriterias and ShowReport both build on these
 * two methods: the report is shown only when such products exist, and its rows are then limited to
 * those products' names. Each call queries the entity manager again, so the result follows the
 * current payment type setup.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Properties;

namespace Brarovo.UI.CashBalanceReport
{
    internal class CashBalancePlasteckActivation : AbstractCashBalanceType
    {
        public static CashBalancePlasteckActivation Instance
        {
            get
            {
                return instance;
            }
        }

        public override string Name
        {
            get { return Resources.ActivationAndReplenishment; }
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
            // The dish name becomes the row label as is; the casts expect exact int and decimal
            // values.
            return new CashBalanceRecord(this, (string)source["DishName"], (int) source["UniqOrderId"], (decimal) source["DishDiscountSumInt"]);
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
                    return "DishName";

                default:
                    throw new BrarovoException(string.Format("unexpected field {0}", fieldName));
            }
        }

        public override Dictionary<string, FilterCriteria> GetCriterias()
        {
            var result = base.GetCriterias();
            
            // Materialized once, so the query is not run again when the list is passed to
            // GetReplenishProducts.
            var plastekPaymentTypes = GetPlastekPaymentTypes().ToList();
            if (!plastekPaymentTypes.Any())
            {
                // With no plastek payment types, only the base filters apply.
                return result;
            }

            var allProducts = GetReplenishProducts(plastekPaymentTypes).ToList();
            if (allProducts.Any())
            {
                var includeCriteria = new FilterIncludeValuesCriteria(allProducts.Select(p => p.NameLocal));
                // Keeps rows whose DishName equals a product's NameLocal. The indexer sets the key
                // whether or not it already exists; with no products the key is never set, and
                // dish names are not restricted.
                result["DishName"] = includeCriteria;
            }

            return result;
        }

        public override bool ShowReport
        {
            get
            {
                if (!base.ShowReport)
                {
                    return false;
                }

                // This sequence stays lazy, so Any and GetReplenishProducts each enumerate the
                // query.
                var plastekPaymentTypes = GetPlastekPaymentTypes();
                if (!plastekPaymentTypes.Any())
                {
                    return false;
                }

                var allProducts = GetReplenishProducts(plastekPaymentTypes);
                return allProducts != null && allProducts.Any();
            }
        }

        private IEnumerable<NonCashPaymentType> GetPlastekPaymentTypes()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>().OfType<NonCashPaymentType>()
                .Where(pt => pt.CardTypeName == "plastek");
        }

        private IEnumerable<Product> GetReplenishProducts(IEnumerable<NonCashPaymentType> paymentTypes)
        {
            // Union removes duplicates within one payment system's activation and replenish
            // products, but duplicates across payment types remain. Null products, such as an
            // unset ReplenishProduct, are dropped after the union.
            return paymentTypes
                .Where(pt => pt.PaymentSystem != null)
                .SelectMany(pt => pt.PaymentSystem.ActivationProducts.Union(new[] {pt.PaymentSystem.ReplenishProduct}))
                .Where(prod => prod != null);
        }

        /// <summary>
        /// Weight 3 puts this grouping last.
        /// </summary>
        protected override int SortWeigth
        {
            get { return 3; }
        }

        private readonly List<string> category = new List<string> {"DishName"};
        private readonly List<string> fields = new List<string> {"UniqOrderId", "DishDiscountSumInt"};

        private static readonly CashBalancePlasteckActivation instance = new CashBalancePlasteckActivation();

        private CashBalancePlasteckActivation()
        {
        }
    }
}
