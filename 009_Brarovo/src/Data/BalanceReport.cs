using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BalanceReport")]
    public class BalanceReport : TreeReport
    {
        private Guid? netIncomeRowId;

        public BalanceReport()
        {
        }

        public Guid? NetIncomeRowId
        {
            get { return netIncomeRowId; }
            set { netIncomeRowId = value; }
        }
    }
}
