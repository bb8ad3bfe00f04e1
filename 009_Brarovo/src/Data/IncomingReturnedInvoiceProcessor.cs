using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of a configurable payment type that pays with an incoming returned invoice: the
    /// revenue account, the account the returned revenue goes through and the target account.
    /// </summary>
    [DataClass("IncomingReturnedInvoiceProcessor")]
    public class IncomingReturnedInvoiceProcessor : AbstractDocumentProcessor
    {
        private Account revenueAccount;
        private Account revenueIncomingAccount;
        private Account accountTo;

        public IncomingReturnedInvoiceProcessor()
        {
        }

        public IncomingReturnedInvoiceProcessor(Account revenueAccount, Account revenueIncomingAccount, Account accountTo)
        {
            this.revenueAccount = revenueAccount;
            this.revenueIncomingAccount = revenueIncomingAccount;
            this.accountTo = accountTo;
        }

        public Account RevenueAccount
        {
            get { return revenueAccount; }
            set { revenueAccount = value; }
        }

        public Account RevenueIncomingAccount
        {
            get { return revenueIncomingAccount; }
            set { revenueIncomingAccount = value; }
        }

        public Account AccountTo
        {
            get { return accountTo; }
            set { accountTo = value; }
        }
    }
}
