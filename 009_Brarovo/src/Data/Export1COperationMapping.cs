using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The debit and credit accounts (1C chart of accounts codes) an operation posts to.</summary>
    [DataClass("Export1COperationMapping")]
    public class Export1COperationMapping
    {
        private string accountDebit;

        private string accountCredit;

        public Export1COperationMapping()
        {
        }

        public Export1COperationMapping(string accountDebit, string accountCredit)
        {
            this.accountDebit = accountDebit;
            this.accountCredit = accountCredit;
        }

        public string AccountDebit
        {
            get { return accountDebit; }
            set { accountDebit = value; }
        }

        public string AccountCredit
        {
            get { return accountCredit; }
            set { accountCredit = value; }
        }
    }
}
