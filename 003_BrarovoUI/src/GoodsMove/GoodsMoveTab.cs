using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;

namespace Finances.GoodsMove
{
    /// <summary>
    /// The goods move of the stores in the chosen period: for each store and product, the balance
    /// the server gives for the start and for the end of the period.
    /// </summary>
    public class GoodsMoveTab : EntityListTab<GoodsMoveRecord>
    {
        public GoodsMoveTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<GoodsMoveRecord> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<GoodsMoveRecord> LoadRecords()
        {
            return MovesOfStores(ListControl.DateFrom, ListControl.DateTo);
        }

        /// <summary>
        /// The rows of every store: its products' balances at the start of the first day and at the
        /// end of the last one (a product missing from one balance has 0 there).
        /// </summary>
        internal static List<GoodsMoveRecord> MovesOfStores(DateTime from, DateTime to)
        {
            var records = new List<GoodsMoveRecord>();
            foreach (var store in EntityManager.INSTANCE.GetAllNotDeleted<Store>())
            {
                var begin = Amounts(ServiceClientFactory.StoreService.GetStoreBalance(from.Date, store).CallSync());
                var end = Amounts(ServiceClientFactory.StoreService.GetStoreBalance(to.Date.AddDays(1), store).CallSync());
                foreach (var product in begin.Keys.Union(end.Keys).Where(p => p != null))
                {
                    records.Add(new GoodsMoveRecord(store, product, AmountOf(begin, product), AmountOf(end, product)));
                }
            }
            return records;
        }

        private static Dictionary<Product, decimal> Amounts(StoreBalance balance)
        {
            return balance != null && balance.Amounts != null ? balance.Amounts : new Dictionary<Product, decimal>();
        }

        private static decimal AmountOf(Dictionary<Product, decimal> amounts, Product product)
        {
            decimal amount;
            return amounts.TryGetValue(product, out amount) ? amount : 0m;
        }

        protected override string[] Fields
        {
            get { return new[] { "Store", "Product", "AmountBegin", "AmountEnd", "Move" }; }
        }
    }
}
