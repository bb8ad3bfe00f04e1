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
        AverageCheque,
        COLLECTION,
        ChequesNum,
        GROUP,
        Income,
        ORDERS_COUNT,
        REVENUE,
        SyntheticGroup
    }
}
