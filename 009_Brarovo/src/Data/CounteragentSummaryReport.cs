using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Balances of counteragents (clients, suppliers or employees) by account on a date.
    /// </summary>
    [DataClass("CounteragentSummaryReport")]
    public class CounteragentSummaryReport : BrarovoReport
    {
        /// <summary>The hidden column holding the counteragent id of a row (none on total rows).</summary>
        public DataSetColumn ColumnUserId { get; set; }
    }
}
