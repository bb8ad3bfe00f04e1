using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BalanceReport")]
    public class BalanceReport : TreeReport
    {
        public BalanceReport()
        {
        }
    }
}
