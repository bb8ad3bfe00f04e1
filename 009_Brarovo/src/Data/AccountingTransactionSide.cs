using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One side of an accounting transaction: the account the money leaves or reaches and the
    /// counteragent on that account, if any.
    /// </summary>
    [DataClass("AccountingTransactionSide")]
    public class AccountingTransactionSide
    {
        public AccountingTransactionSide()
        {
        }

        public AccountingTransactionSide(Account account, User counteragent)
        {
            Account = account;
            Counteragent = counteragent;
        }

        public Account Account { get; set; }

        public User Counteragent { get; set; }
    }
}
