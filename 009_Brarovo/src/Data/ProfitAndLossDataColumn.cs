using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A data column of the profit and loss report: the amounts of one time interval.
    /// </summary>
    [DataClass("ProfitAndLossDataColumn")]
    public class ProfitAndLossDataColumn : DataSetColumn
    {
        public DateTime? DateFrom { get; set; }

        public DateTime? DateTo { get; set; }
    }
}
