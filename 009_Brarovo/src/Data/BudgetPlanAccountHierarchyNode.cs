using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetPlanAccountHierarchyNode")]
    public class BudgetPlanAccountHierarchyNode
    {
        private BudgetPlanNodeType type;

        private bool negate;

        private string name;

        private Guid groupId;

        private BudgetPlanItemAccount budgetAccount;

        private Guid accountId;

        public BudgetPlanAccountHierarchyNode()
        {
        }

        public Guid AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        public BudgetPlanItemAccount BudgetAccount
        {
            get { return budgetAccount; }
            set { budgetAccount = value; }
        }

        public Guid GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool Negate
        {
            get { return negate; }
            set { negate = value; }
        }

        public BudgetPlanNodeType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// A node is its place in the tree, the account's or the group's: the hierarchy's map of
        /// children is keyed by nodes, and the copies read from the server must find their entries.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as BudgetPlanAccountHierarchyNode;
            return other != null && other.accountId == accountId && other.groupId == groupId;
        }

        public override int GetHashCode()
        {
            return accountId.GetHashCode() ^ groupId.GetHashCode();
        }
    }
}
