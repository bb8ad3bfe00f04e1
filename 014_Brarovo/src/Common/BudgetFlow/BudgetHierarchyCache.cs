/*
 * Caches computed doubles in two separate two-level maps, one for Plan columns and one for
 * PercentPlan columns, each keyed first by a long and then by a Guid. AddOrUpdate writes values,
 * TryGetValue reads them, and ClearCachedData or ClearAll empties them. Any other column type
 * makes both add and read throw BrarovoException.
 */
using System.Collections.Generic;
using Brarovo.Framework.Common;
using System;

namespace Brarovo.Common.BudgetFlow
{
	// Кеширует сгенерированный план по узлу или счёту из иерархии бюджетов.
	internal class BudgetHierarchyCache
	{
		private readonly Dictionary<long, Dictionary<Guid, double>> plans;
		private readonly Dictionary<long, Dictionary<Guid, double>> percentPlans;

		public BudgetHierarchyCache()
		{
			plans = new Dictionary<long, Dictionary<Guid, double>>();
			percentPlans = new Dictionary<long, Dictionary<Guid, double>>();
		}

		public void AddOrUpdate(EBudgetColumnType type, long key, Guid id, double value)
		{
			switch (type)
			{
				case EBudgetColumnType.Plan:
					// The inner map for a key is created on first use; a later write for the same
					// key and id replaces the earlier value.
					if (!plans.ContainsKey(key)) plans[key] = new Dictionary<Guid, double>();
					plans[key][id] = value;
					break;
				case EBudgetColumnType.PercentPlan:
					if (!percentPlans.ContainsKey(key)) percentPlans[key] = new Dictionary<Guid, double>();
					percentPlans[key][id] = value;
					break;
				default:
					throw new BrarovoException(string.Format("Can't find {0} type.", type));
			}
		}

		internal void ClearCachedData(long key)
		{
			// Empties the inner maps but keeps them under their key, so later writes reuse them;
			// an unknown key is ignored.
			if (plans.ContainsKey(key)) plans[key].Clear();
			if (percentPlans.ContainsKey(key)) percentPlans[key].Clear();
		}

		// подсчитанные значения в плане из кеша
		internal bool TryGetValue(EBudgetColumnType type, long key, Guid id, out double value)
		{
			bool valueFound = false; 
			// On a miss the out value stays 0, so callers must check the returned flag to tell a
			// missing entry from a cached zero.
			value = 0;
			switch (type)
			{
				case EBudgetColumnType.Plan:
					if (plans.ContainsKey(key) && plans[key].ContainsKey(id))
					{
						valueFound = true;
						value = plans[key][id];
					}
					break;
				case EBudgetColumnType.PercentPlan:
					if (percentPlans.ContainsKey(key) && percentPlans[key].ContainsKey(id))
					{
						valueFound = true;
						value = percentPlans[key][id];
					}
					break;
				default:
					throw new BrarovoException(string.Format("Can't find {0} type.", type));
			}
			return valueFound;
		}

		internal void ClearAll()
		{
			plans.Clear();
			percentPlans.Clear();
		}

	}
}
