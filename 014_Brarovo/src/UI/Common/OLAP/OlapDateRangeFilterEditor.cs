using System;
using System.Windows.Forms;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.OLAP
{
    /// <summary>
    /// Edits a date filter as a period; the filter can be applied while the start is not after
    /// the end.
    /// </summary>
    public class OlapDateRangeFilterEditor : UserControl, IOlapFilterEditor
    {
        private readonly OlapDateRangeFilter filter;
        private readonly PeriodControl periodControl = new PeriodControl { Dock = DockStyle.Fill };

        public OlapDateRangeFilterEditor(OlapDateRangeFilter filter)
        {
            this.filter = filter;
            periodControl.SetPeriod(filter.Period);
            periodControl.DateFrom = filter.DateFrom;
            periodControl.DateTo = filter.DateTo;
            periodControl.DateChanged += PeriodControl_Changed;
            Controls.Add(periodControl);
        }

        public event EventHandler<EventArgs<bool>> FilterDefinedChanged;

        private void PeriodControl_Changed(object sender, EventArgs e)
        {
            filter.Mode = OlapDateRangeFilterMode.Range;
            filter.Period = periodControl.DatePeriod;
            filter.DateFrom = periodControl.DateFrom;
            filter.DateTo = periodControl.DateTo;
            var handler = FilterDefinedChanged;
            if (handler != null)
                handler(this, new EventArgs<bool>(filter.DateFrom <= filter.DateTo));
        }
    }
}
