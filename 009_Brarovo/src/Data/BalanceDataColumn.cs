using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BalanceDataColumn")]
    public class BalanceDataColumn : ReportColumn
    {
        private DateTime? dateTo;

        private DateTime? dateFrom;

        public BalanceDataColumn()
        {
        }

        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }
    }
}
