using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A date filter of a report: the chosen period and its bounds. The end is kept
    /// exclusive (the day after the last day shown), the start inclusive.</summary>
    [DataClass("FilterDateRangeCriteria")]
    public class FilterDateRangeCriteria : FilterRangeCriteria
    {
        private DatePeriod periodType;

        public FilterDateRangeCriteria()
        {
        }

        public FilterDateRangeCriteria(DatePeriod periodType, DateTime dateFrom, DateTime dateTo)
        {
            this.periodType = periodType;
            From = dateFrom.Date;
            To = dateTo == DateTime.MaxValue ? dateTo : dateTo.Date.AddDays(1);
            IncludeLow = true;
            IncludeHigh = false;
        }

        public DatePeriod PeriodType
        {
            get { return periodType; }
            set { periodType = value; }
        }

        public DateTime DateFrom
        {
            get { return From is DateTime ? (DateTime)From : DateTime.MinValue; }
        }

        public DateTime DateTo
        {
            get { return To is DateTime ? (DateTime)To : DateTime.MaxValue; }
        }
    }
}
