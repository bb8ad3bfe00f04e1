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
    /// the server gives for the start and for the end of the period; opened for a product, only its
    /// rows in the stores given (all stores when none are given).
    /// </summary>
    public class GoodsMoveTab : EntityListTab<GoodsMoveRecord>
    {
        private readonly Product product;
        private readonly List<Store> stores = new List<Store>();
        private readonly DateTime dateFrom = DateTime.Today.AddMonths(-1);
        private readonly DateTime dateTo = DateTime.Today;

        public GoodsMoveTab(string tabName)
            : base(tabName)
        {
        }

        /// <summary>The move of the product in the stores (all when none) over the period.</summary>
        public GoodsMoveTab(string tabName, Product product, IEnumerable<Store> stores, DateTime dateFrom, DateTime dateTo)
            : base(tabName)
        {
            this.product = product;
            this.stores.AddRange(stores.Where(s => s != null));
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }

        protected override void Setup(EntityListControl<GoodsMoveRecord> control)
        {
            control.AddPeriod(dateFrom, dateTo);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<GoodsMoveRecord> LoadRecords()
        {
            return MovesOfStores(ListControl.DateFrom, ListControl.DateTo)
                .Where(r => (product == null || r.Product.Id == product.Id) && (stores.Count == 0 || stores.Any(s => s.Id == r.Store.Id)));
        }

        public override string GetTabPageId()
        {
            return product == null ? base.GetTabPageId() : base.GetTabPageId() + product.Id + string.Join(",", stores.Select(s => s.Id));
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
