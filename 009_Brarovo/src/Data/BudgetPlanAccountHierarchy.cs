using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BudgetPlanAccountHierarchy")]
    public class BudgetPlanAccountHierarchy
    {
        private BudgetPlanAccountHierarchyNode rootNode;

        private object result;

        public BudgetPlanAccountHierarchy()
        {
        }

        public object Result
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
