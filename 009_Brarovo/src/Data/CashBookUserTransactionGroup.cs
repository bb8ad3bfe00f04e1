using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashBookUserTransactionGroup")]
    public enum CashBookUserTransactionGroup
    {
        CREDIT,
        DEBIT,
        EARNINGS,
        PAYMENTS
    }
}
