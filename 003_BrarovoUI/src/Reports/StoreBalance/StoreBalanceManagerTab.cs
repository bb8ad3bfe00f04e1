using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Reports.StoreBalance
{
    /// <summary>
    /// The balances of the stores on the chosen day, one row per store and product, as the server
    /// gives each store's balance; opened for products and stores, only those products in those
    /// stores (all stores when none are given).
    /// </summary>
    public class StoreBalanceManagerTab : EntityListTab<StoreBalanceRecord>
    {
        private readonly DateTime date = DateTime.Today;
        private readonly List<Product> products;
        private readonly List<Store> stores = new List<Store>();

        public StoreBalanceManagerTab(string tabName)
            : base(tabName)
        {
        }

        /// <summary>The balances of the products in the stores (all when none) on the day.</summary>
        public StoreBalanceManagerTab(string tabName, DateTime date, IEnumerable<Product> products, IEnumerable<Store> stores)
            : base(tabName)
        {
            this.date = date;
            this.products = products.Where(p => p != null).ToList();
            this.stores.AddRange((stores ?? Enumerable.Empty<Store>()).Where(s => s != null));
        }

        protected override void Setup(EntityListControl<StoreBalanceRecord> control)
        {
            control.AddPeriod(date, date);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<StoreBalanceRecord> LoadRecords()
        {
            // The balance on the chosen day takes that day's documents in: the balance at the next day's start.
            var date = ListControl.DateFrom.Date.AddDays(1);
            var records = new List<StoreBalanceRecord>();
            foreach (var store in stores.Count > 0 ? stores : EntityManager.INSTANCE.GetAllNotDeleted<Store>())
            {
                var balance = ServiceClientFactory.StoreService.GetStoreBalance(date, store).CallSync();
                if (balance == null || balance.Amounts == null)
                    continue;
                records.AddRange(balance.Amounts.Where(amount => products == null || products.Any(p => amount.Key != null && p.Id == amount.Key.Id))
                    .Select(amount => new StoreBalanceRecord(store, amount.Key, amount.Value)));
            }
            return records;
        }

        public override string GetTabPageId()
        {
            return products == null ? base.GetTabPageId() : base.GetTabPageId() + string.Join(",", products.Select(p => p.Id));
        }

        protected override string[] Fields
        {
            get { return new[] { "Store", "Product", "Amount" }; }
        }
    }
}
