using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Reports.StoreBalance
{
    /// <summary>
    /// The balances of the stores on the chosen day, one row per store and product, as the server
    /// gives each store's balance.
    /// </summary>
    public class StoreBalanceManagerTab : EntityListTab<StoreBalanceRecord>
    {
        public StoreBalanceManagerTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<StoreBalanceRecord> control)
        {
            control.AddPeriod(DateTime.Today, DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<StoreBalanceRecord> LoadRecords()
        {
            var date = ListControl.DateFrom;
            var records = new List<StoreBalanceRecord>();
            foreach (var store in EntityManager.INSTANCE.GetAllNotDeleted<Store>())
            {
                var balance = ServiceClientFactory.StoreService.GetStoreBalance(date, store).CallSync();
                if (balance == null || balance.Amounts == null)
                    continue;
                records.AddRange(balance.Amounts.Select(amount => new StoreBalanceRecord(store, amount.Key, amount.Value)));
            }
            return records;
        }

        protected override string[] Fields
        {
            get { return new[] { "Store", "Product", "Amount" }; }
        }
    }
}
