using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An order paid on credit: the money is owed by the counteragent.</summary>
    [DataClass("CreditOrderTransaction")]
    public class CreditOrderTransaction : OrderPaymentTransaction
    {
        public CreditOrderTransaction()
        {
        }
    }
}
