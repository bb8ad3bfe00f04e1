using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A row of the counteragent summary report: one counteragent, or the total row.
    /// </summary>
    [DataClass("CounteragentSummaryReportRow")]
    public class CounteragentSummaryReportRow : ReportRow
    {
        public bool IsTotal { get; set; }
    }
}
