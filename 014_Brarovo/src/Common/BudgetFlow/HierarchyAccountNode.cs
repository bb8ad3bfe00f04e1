/*
 * Holds one account's path through the budget hierarchy as nodes keyed by int. Length is fixed
 * when the object is built, and the parameterless constructor leaves an empty path with Length 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Common.BudgetFlow
{
	// Упрощённый класс узла иерархии. 
	public class HierarchyAccountNode
	{
		private readonly Guid accountId;
		private readonly Dictionary<int, BudgetPlanAccountHierarchyNode> path = new Dictionary<int, BudgetPlanAccountHierarchyNode>();

		public HierarchyAccountNode()
		{
		}

		public HierarchyAccountNode(Guid key, Dictionary<int, BudgetPlanAccountHierarchyNode> path)
		{
			Length = path.Count;
			accountId = key;
			// The caller's dictionary is kept by reference, so later changes to it show through
			// Path while Length stays as counted here.
			this.path = path;
		}

		public Guid AccountId { get { return accountId; } }

		public Dictionary<int, BudgetPlanAccountHierarchyNode> Path { get { return path; } }

		public int Length { get; private set; }

		public IEnumerable<BudgetPlanAccountHierarchyNode> From(int i)
		{
            // An index at or past Length gives an empty sequence; otherwise the path values are
            // copied to a list and passed to TakeFrom.
            return Length <= i ? Enumerable.Empty<BudgetPlanAccountHierarchyNode>() : path.Values.ToList().TakeFrom(i);
        }
	}
}
