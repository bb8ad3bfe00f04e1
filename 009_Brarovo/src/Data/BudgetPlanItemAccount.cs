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

        private bool useInBudget;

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

        /// <summary>The id of the account, or of the synthetic group without one.</summary>
        public Guid Id
        {
            get { return Account != null ? Account.Id : SyntheticId ?? Guid.Empty; }
        }

        /// <summary>Whether the item takes part in budgets, as the server's budget hierarchy says.</summary>
        public bool UseInBudget
        {
            get { return useInBudget; }
            set { useInBudget = value; }
        }
    }
}
