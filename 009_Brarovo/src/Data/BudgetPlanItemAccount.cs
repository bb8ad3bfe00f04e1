using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetPlanItemAccount")]
    public class BudgetPlanItemAccount
    {
        private Guid syntheticId;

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

        public Guid SyntheticId
        {
            get { return syntheticId; }
            set { syntheticId = value; }
        }
    }
}
