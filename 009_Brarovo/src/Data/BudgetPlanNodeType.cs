using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetPlanNodeType")]
    public enum BudgetPlanNodeType
    {
        ACCOUNT,
        AVERAGE_BILL,
        GROUP,
        ORDERS_COUNT,
        REVENUE,
        SyntheticGroup
    }
}
