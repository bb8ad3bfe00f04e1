using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.UI;

namespace Finances.GoodsMove
{
    /// <summary>
    /// The summary goods move of the chosen period: the goods move of all stores added up per
    /// product.
    /// </summary>
    public class GoodMoveReportTab : EntityListTab<GoodsMoveRecord>
    {
        public GoodMoveReportTab(string tabName)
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
            return GoodsMoveTab.MovesOfStores(ListControl.DateFrom, ListControl.DateTo)
                .GroupBy(record => record.Product)
                .Select(group => new GoodsMoveRecord(null, group.Key, group.Sum(r => r.AmountBegin), group.Sum(r => r.AmountEnd)))
                .ToList();
        }

        protected override string[] Fields
        {
            get { return new[] { "Product", "AmountBegin", "AmountEnd", "Move" }; }
        }
    }
}
