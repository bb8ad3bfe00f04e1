using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The accounts a department's reconciliation (verification) act with a counteragent covers.
    /// </summary>
    [DataClass("VerificationActAccountsFilter")]
    public class VerificationActAccountsFilter
    {
        private List<Account> accounts = new List<Account>();

        public VerificationActAccountsFilter()
        {
        }

        public List<Account> Accounts
        {
            get { return accounts; }
            set { accounts = value; }
        }
    }
}
