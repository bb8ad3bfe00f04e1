using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetPlanItemAccount")]
    public class BudgetPlanItemAccount
    {
        private Guid? syntheticId;

        private BudgetPlanNodeType itemType;

        private Account account;

        public BudgetPlanItemAccount()
        {
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public BudgetPlanNodeType ItemType
        {
            get { return itemType; }
            set { itemType = value; }
        }

        public Guid? SyntheticId
        {
            get { return syntheticId; }
            set { syntheticId = value; }
        }

        /// <summary>The id of the account (empty without one).</summary>
        public Guid Id
        {
            get { return Account != null ? Account.Id : Guid.Empty; }
        }

        /// <summary>Whether the account takes part in budgets.</summary>
        public bool UseInBudget
        {
            get { return Account != null && Account.UseInBudget; }
        }
    }
}
