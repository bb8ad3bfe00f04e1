using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A balance column of the counteragent summary report: the balance on one account.
    /// </summary>
    [DataClass("CounteragentSummaryReportColumn")]
    public class CounteragentSummaryReportColumn : DataSetColumn
    {
        public Account Account { get; set; }
    }
}
