using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Reports
{
    /// <summary>
    /// The dishes and goods of the entity cache that no session of the chosen period sold.
    /// </summary>
    public class NotSoldItemReportTab : EntityListTab<Product>
    {
        public NotSoldItemReportTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<Product> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<Product> LoadRecords()
        {
            var sales = SalesReportTab.SalesOfPeriod(ListControl.DateFrom, ListControl.DateTo);
            if (sales == null)
                return null;
            var sold = new HashSet<Guid>(sales.Where(sale => sale.DishInfo != null).Select(sale => sale.DishInfo.Id));
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(product =>
                (product.Type == ProductType.DISH || product.Type == ProductType.GOODS) && !sold.Contains(product.Id));
        }

        protected override string[] Fields
        {
            get { return new[] { "NameLocal", "Type" }; }
        }
    }
}
