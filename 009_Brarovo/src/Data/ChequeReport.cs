using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The average cheque report: per shift or date interval (ColumnDetalization) the number of
    /// orders and guests, the sales sum and the averages per order and per cheque.
    /// </summary>
    [DataClass("ChequeReport")]
    public class ChequeReport : BrarovoReport
    {
        public ReportColumn ColumnDetalization { get; set; }

        public ReportColumn ColumnOrderCount { get; set; }

        public ReportColumn ColumnGuestsCount { get; set; }

        public ReportColumn ColumnSalesSum { get; set; }

        public ReportColumn ColumnAvgOrder { get; set; }

        public ReportColumn ColumnAvgCheque { get; set; }
    }
}
