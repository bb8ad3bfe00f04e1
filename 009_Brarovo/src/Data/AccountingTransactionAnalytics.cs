using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The analytics side of an accounting transaction: whose account it is.</summary>
    [DataClass("AccountingTransactionAnalytics")]
    public class AccountingTransactionAnalytics
    {
        private User counteragent;

        public AccountingTransactionAnalytics()
        {
        }

        public User Counteragent
        {
            get { return counteragent; }
            set { counteragent = value; }
        }
    }
}
