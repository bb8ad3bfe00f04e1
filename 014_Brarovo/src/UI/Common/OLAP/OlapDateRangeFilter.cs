using System;
using DevExpress.XtraPivotGrid;
using Brarovo.Data;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// The filter of a date field: a period (from and to, both shown days) or, in list mode, the
    /// value list of its base.
    /// </summary>
    public class OlapDateRangeFilter : OlapListFilter
    {
        public OlapDateRangeFilter(PivotGridField field)
            : base(field)
        {
            Period = DatePeriod.CUSTOM;
            DateFrom = DateTime.Today;
            DateTo = DateTime.Today;
            Mode = OlapDateRangeFilterMode.Range;
        }

        public DatePeriod Period { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public OlapDateRangeFilterMode Mode { get; set; }

        /// <summary>A range always filters; a list filters when a date is hidden.</summary>
        public override bool HasFilter
        {
            get { return Mode == OlapDateRangeFilterMode.Range || base.HasFilter; }
        }
    }
}
