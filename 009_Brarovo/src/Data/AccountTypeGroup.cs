using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountTypeGroup")]
    public class AccountTypeGroup
    {
        public static readonly AccountTypeGroup ASSETS = new AccountTypeGroup("ASSETS");
        public static readonly AccountTypeGroup LIABILITIES = new AccountTypeGroup("LIABILITIES");
        public static readonly AccountTypeGroup EQUITY = new AccountTypeGroup("EQUITY");
        public static readonly AccountTypeGroup INCOME_EXPENSES = new AccountTypeGroup("INCOME_EXPENSES");

        /// <summary>All groups in the order the chart of accounts shows them.</summary>
        public static readonly AccountTypeGroup[] VALUES = { ASSETS, LIABILITIES, EQUITY, INCOME_EXPENSES };

        private readonly string name;

        private AccountTypeGroup(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return name;
        }
    }
}
