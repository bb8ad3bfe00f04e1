using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Reports.Purchase
{
    /// <summary>
    /// The items of the suppliers' price lists valid on the chosen day, one row per item.
    /// </summary>
    public class SuppliersPriceListReportTab : EntityListTab<SuppliersPriceListReportRecord>
    {
        public SuppliersPriceListReportTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<SuppliersPriceListReportRecord> control)
        {
            control.AddPeriod(DateTime.Today, DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<SuppliersPriceListReportRecord> LoadRecords()
        {
            var date = ListControl.DateFrom.Date;
            var suppliers = EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Supplier).Select(user => user.Id).ToList();
            var priceLists = ServiceClientFactory.SupplierPriceListService.GetBySuppliersAndDate(suppliers, date).CallSync();
            if (priceLists == null)
                return null;
            return priceLists
                .Where(priceList => priceList.ContainsDate(date))
                .SelectMany(priceList => priceList.AllNotDeletedItems().Select(item => new SuppliersPriceListReportRecord(priceList, item)))
                .ToList();
        }

        protected override string[] Fields
        {
            get { return new[] { "Supplier", "NativeProduct", "SupplierProduct", "CostPrice", "DateFrom", "DateTo" }; }
        }
    }
}
