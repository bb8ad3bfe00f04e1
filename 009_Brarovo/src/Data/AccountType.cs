using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountType")]
    public class AccountType
    {
        private bool systemType;

        private int length;

        private AccountTypeGroup group;

        private CounteragentType counteragentType;

        public static readonly AccountType CASH = new AccountType("CASH") { Group = AccountTypeGroup.ASSETS };
        public static readonly AccountType COST_OF_GOODS_SOLD = new AccountType("COST_OF_GOODS_SOLD") { Group = AccountTypeGroup.INCOME_EXPENSES };
        public static readonly AccountType EXPENSES = new AccountType("EXPENSES") { Group = AccountTypeGroup.INCOME_EXPENSES };
        public static readonly AccountType INCOME = new AccountType("INCOME") { Group = AccountTypeGroup.INCOME_EXPENSES };
        public static readonly AccountType INVENTORY_ASSETS = new AccountType("INVENTORY_ASSETS") { Group = AccountTypeGroup.ASSETS };
        public static readonly AccountType OTHER_EXPENSES = new AccountType("OTHER_EXPENSES") { Group = AccountTypeGroup.INCOME_EXPENSES };
        public static readonly AccountType OTHER_INCOME = new AccountType("OTHER_INCOME") { Group = AccountTypeGroup.INCOME_EXPENSES };
        public static readonly AccountType EMPLOYEES_LIABILITY = new AccountType("EMPLOYEES_LIABILITY") { Group = AccountTypeGroup.LIABILITIES };
        public static readonly AccountType OTHER_CURRENT_LIABILITY = new AccountType("OTHER_CURRENT_LIABILITY") { Group = AccountTypeGroup.LIABILITIES };

        /// <summary>Every account type, in the order of the chart of accounts.</summary>
        public static readonly AccountType[] VALUES = { CASH, INVENTORY_ASSETS, EMPLOYEES_LIABILITY, OTHER_CURRENT_LIABILITY, INCOME, OTHER_INCOME, COST_OF_GOODS_SOLD, EXPENSES, OTHER_EXPENSES };

        private readonly string name;

        private AccountType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public CounteragentType CounteragentType
        {
            get { return counteragentType; }
            set { counteragentType = value; }
        }

        public string GetLocalName()
        {
            return name;
        }

        public AccountTypeGroup Group
        {
            get { return group; }
            set { group = value; }
        }

        public bool In(params AccountType[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        public bool SystemType
        {
            get { return systemType; }
            set { systemType = value; }
        }
    }
}
