using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetPlanAccountHierarchy")]
    public class BudgetPlanAccountHierarchy
    {
        private BudgetPlanAccountHierarchyNode rootNode;

        private Dictionary<BudgetPlanAccountHierarchyNode, List<BudgetPlanAccountHierarchyNode>> result = new Dictionary<BudgetPlanAccountHierarchyNode, List<BudgetPlanAccountHierarchyNode>>();

        public BudgetPlanAccountHierarchy()
        {
        }

        public Dictionary<BudgetPlanAccountHierarchyNode, List<BudgetPlanAccountHierarchyNode>> Result
        {
            get { return result; }
            set { result = value; }
        }

        public BudgetPlanAccountHierarchyNode RootNode
        {
            get { return rootNode; }
            set { rootNode = value; }
        }
    }
}
