/*
 * Flattens a budget plan account tree into one root-to-leaf path per account. Over those paths it
 * answers profit-and-loss questions: which group an account sits in at a given depth, its name at
 * a depth, and rolled-up totals. SetHierarchy must run first, because it rebuilds the path list
 * and clears the total cache, and every other member reads that list. CalculateTotal walks the
 * paths level by level, grouping accounts by their node at the current depth and recursing while
 * group nodes remain below. Each group's value comes from a caller override, then the cache, then
 * computation. GetTotals drives CalculateTotal per department, account name and conception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Common.BudgetFlow
{
    public class PnlBudgetHierarchy : IBudgetHierarchy
    {
        /// <summary>
        /// Holds one entry per account path, each with its nodes keyed from 0 (the tree root)
        /// downward; SetHierarchy replaces it wholesale.
        /// </summary>
        private List<HierarchyAccountNode> hierarchy = new List<HierarchyAccountNode>();
        /// <summary>
        /// Maps the reserved names accepted by CalculateTotal(string) and GetTotals to account ids;
        /// filled once by the static constructor.
        /// </summary>
        private static readonly Dictionary<string, Guid> NameToId;
        /// <summary>
        /// Memo for GetAccountName keyed by account id and path index, null names included;
        /// SetHierarchy and ClearCachedData clear only cache, so these entries remain after a
        /// hierarchy change.
        /// </summary>
        private readonly Dictionary<Tuple<Guid, int>, string> cachedNodes = new Dictionary<Tuple<Guid, int>, string>();
	    /// <summary>
	    /// Group totals keyed by column type, caller key and the group's synthetic id, read and
	    /// written by CalculateTotal.
	    /// </summary>
	    private readonly BudgetHierarchyCache cache = new BudgetHierarchyCache();
        private List<HierarchyAccountNode> Hierarchy
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        public HierarchyAccountNode GetMaxHierarchyPath
        {
            get
            {
                // With no paths loaded an empty node is returned instead of throwing; among
                // equally long paths the stable sort keeps the first in list order.
                if(!Hierarchy.Any())
                    return new HierarchyAccountNode();
                return Hierarchy.OrderByDescending(n => n.Path.Count).First();
            }
        }

	    /// <summary>
	    /// Builds a new list on every read, so callers can change it without touching NameToId.
	    /// </summary>
	    public static List<Guid> ReservedAccountIds => NameToId.Values.ToList();

	    static PnlBudgetHierarchy()
        {
            NameToId = new Dictionary<string, Guid>();
            NameToId.Add(PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName, PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.Id);
            NameToId.Add(CafeSetup.INSTANCE.ChartOfAccounts.SalaryExpense.NameLocal, CafeSetup.INSTANCE.ChartOfAccounts.SalaryExpense.Id);
        }

        public void ClearCachedData(long key)
        {
	        cache.ClearCachedData(key);
        }

        public void ClearCachedData()
        {
	        cache.ClearAll();
        }

        public string GetAccountName(Guid accountId, int nameIndex)
        {
            var keyCache = Tuple.Create(accountId, nameIndex);
            if (cachedNodes.ContainsKey(keyCache))
                return cachedNodes[keyCache];
            // A miss is computed once through GetNodeName and stored, even when the result is
            // null.
            var res = GetNodeName(accountId, nameIndex);
            cachedNodes[keyCache] = res;
            return res;
        }

        public Guid GetGroupId(int groupIndex, IEnumerable<Guid> ids)
        {
            // Yields the group shared by all ids at groupIndex, the net income node id for an
            // account with no group there, or Guid.Empty when the ids disagree.
            var node = GetGroupNode(groupIndex, ids);
            return node.Item1;
        }

        public bool IsInGroup(Guid id, Guid groupId)
        {
            int level;
            // An account id is matched as a leaf and bounded by its Length; otherwise id is
            // treated as a group id and bounded by that group's position in the first path that
            // contains it.
            var item = Hierarchy.FirstOrDefault(n => n.AccountId == id);
            if (item != null)
            {
                level = item.Length;
            }
            else
            {
                item = Hierarchy.FirstOrDefault(n => n.Path.Values.Any(v => v.GroupId == id));
                level = item == null ? 0 : item.Path.Values.IndexOf(v => v.GroupId == id);
            }
            // True when groupId appears at or above that bound; for example, a leaf at index 3
            // under groups at 1 and 2 is in both. Unknown ids give false.
            return item != null && item.Path.TakeWhile(kv => kv.Key <= level).Any(kv => kv.Value.GroupId == groupId);
        }

        public double CalculateTotal(
            string groupName,
            long key,
            EBudgetColumnType type,
            Dictionary<Guid, double> mapGuidValue,
            Dictionary<Guid, double> mapGuidGroupValue)
        {
            // groupName must be a key of NameToId or the indexer throws; only paths passing
            // through that reserved node count, and 0 is returned when none do.
            var nodesWithGroupName = Hierarchy.Where(v => v.Path.Values.Any(n => n.GroupId == NameToId[groupName])).ToList();
            if (!nodesWithGroupName.Any())
                return 0;
            // The reserved node's depth is read from the first matching path only, and values for
            // accounts outside that subtree are dropped before summing.
            var startIndex = nodesWithGroupName.First().Path.First(p => p.Value.GroupId == NameToId[groupName]).Key;
            var filteredMapGuidValue = mapGuidValue.Where(i => nodesWithGroupName.Exists(n => n.AccountId == i.Key)).ToDictionary(n => n.Key, n => n.Value);
            return CalculateTotal(startIndex, key, type, filteredMapGuidValue, mapGuidGroupValue);
        }

        public double CalculateTotal(int groupIndex, 
            long key, 
            EBudgetColumnType type, 
            Dictionary<Guid, double> mapGuidValue, 
            Dictionary<Guid, double> mapGuidGroupValue)
        {
            //Группируем аккаунты по узлам группирующих групп
            var rec = Hierarchy
                .Where(p => mapGuidValue.Keys.Contains(p.AccountId) && p.Length > groupIndex);

            // Only accounts that have a value and a path longer than groupIndex take part; they
            // are bucketed by the first node From(groupIndex) yields, so siblings under one node
            // share a group.
            var groups = rec
                .ToLookup(n => n.From(groupIndex).First(), node => node);

            //Группы считаются отдельно, потом в рекурсиве вычисляется вклад группы в узел высшего уровня
            double result = 0;
            foreach (var group in groups)
            {
                double groupValue = 0;
                // A caller-supplied group value wins over both the cache and the accounts below
                // the group.
                if (mapGuidGroupValue.ContainsKey(group.Key.BudgetAccount.SyntheticId.GetValueOrFakeDefault()))
                {
                    groupValue = mapGuidGroupValue[group.Key.BudgetAccount.SyntheticId.GetValueOrFakeDefault()];
                }
                else
                {
                    double cachedValue;
                    if (cache.TryGetValue(type, key, group.Key.BudgetAccount.SyntheticId.GetValueOrFakeDefault(), out cachedValue))
                    {
                        groupValue = cachedValue;
                    }
                    else
                    {
                        // If any account still has a group node below this level, the group is
                        // split again one level deeper using only its own accounts; otherwise its
                        // leaf values are simply added.
                        if (group.Any(p => p.From(groupIndex + 1).Any(n => n.Type == BudgetPlanNodeType.GROUP)))
                        {
                            var ids = group.Select(c => c.AccountId);
                            var newMap = mapGuidValue.Where(i => ids.Contains(i.Key)).ToDictionary(n => n.Key, n => n.Value);
                            groupValue = CalculateTotal(groupIndex + 1, key, type, newMap, mapGuidGroupValue);
                        }
                        else
                        {
                            foreach (var node in group)
                            {
                                groupValue += mapGuidValue[node.AccountId];
                            }
                        }
                        // Groups without a synthetic id are not cached, so they are recomputed on
                        // each call.
                        if (group.Key.BudgetAccount.SyntheticId.GetValueOrFakeDefault() != Guid.Empty)
                            cache.AddOrUpdate(type, key, group.Key.BudgetAccount.SyntheticId.GetValueOrFakeDefault(), groupValue);
                    }
                }
                // Negate subtracts only when there are sibling groups: Revenue 100 and negated
                // Costs 40 give 60, but a lone negated Costs group gives 40.
                result += group.Key.Negate && groups.Count > 1 ? -1 * groupValue : groupValue;
            }
            return result;
        }

        public Dictionary<Guid, Dictionary<string, double>> GetTotals(
            IEnumerable<DepartmentEntity> deps, 
            List<string> accounts, 
            List<BudgetRecord> items,
            List<BudgetRecord> groups,
            Func<BudgetRecord, double> value,
            Func<BudgetRecord, double> group)
        {
            var result = new Dictionary<Guid, Dictionary<string, double>>();

            // With no items the result is empty, even when deps is not.
            if (items.Any())
            {
                foreach (var dep in deps)
                {
                    foreach (var accountName in accounts)
                    {
                        // Records booked straight onto the reserved account are summed first; the
                        // tree is consulted only when there are none.
                        var accounList = items
                            .Where(i => i.Account != null
                                        && i.Department.Id == dep.Id
                                        && i.Account.Id == NameToId[accountName])
                            .ToList();
                        var value1 = accounList.Any() ? accounList.Sum(value) : 0;
                        if (!accounList.Any())
                        {
                            // Per conception, builds leaf values by account id and non-forecast
                            // group values by synthetic id; two records with the same account id
                            // in one conception make ToDictionary throw.
                            var nodes = items
                                .Where(i => i.Department.Id == dep.Id)
                                .GroupBy(i => i.Conception)
                                .ToDictionary(g => g.Key, g => g
                                    .ToDictionary(i => i.Account.Id, value));
                            var groupResultDictionary = groups
                                .Where(i => i.Department.Id == dep.Id && !(i.ValueType == BudgetPlanItemValueType.Forecast))
                                .GroupBy(i => i.Conception)
                                .ToDictionary(g => g.Key, g => g
                                    .ToDictionary(i => i.BudgetPlanItem.SyntheticId.GetValueOrFakeDefault(), group));
                            foreach (var key in nodes.Keys)
                            {
                                // The department-date-conception id of the first matching record
                                // is the cache key, so repeated totals for that conception reuse
                                // cached group values.
                                var first = items
                                    .First(i => i.Department.Id == dep.Id &&
                                                i.Conception.Id == key.Id);
                                value1 += CalculateTotal(accountName
                                    , first.DateDepartmentConception.Id
                                    , EBudgetColumnType.Plan
                                    , nodes[key]
                                    , groupResultDictionary.ContainsKey(key) ? groupResultDictionary[key] : new Dictionary<Guid, double>());
                            }
                        }

                        if (!result.ContainsKey(dep.Id))
                            result.Add(dep.Id, new Dictionary<string, double>());

                        // Add throws on a repeated account name, so accounts must be distinct.
                        result[dep.Id].Add(accountName, value1);
                    }
                }
            }
            return result;
        }

        private string GetNodeName(Guid accountId, int nameIndex)
        {
            // Returns the name at nameIndex along the account's path, or null when the account is
            // unknown or its path is shorter.
            var node = Hierarchy.FirstOrDefault(n => n.AccountId == accountId);
            if (node != null)
            {
                if (node.Path.Count > nameIndex)
                    return node.Path[nameIndex].Name;
                return null;
            }
            return null;
        }

        private Tuple<Guid, bool> GetGroupNode(int groupIndex, IEnumerable<Guid> ids)
        {
            var groups = ids.Select(id => GetGroupByAccountId(groupIndex, id)).ToList();
            // At index 0 the first account's group is returned even if others differ; at deeper
            // indexes all must agree or Guid.Empty is returned, and no ids also gives Guid.Empty.
            if (groupIndex == 0 || groups.Distinct().Count() == 1)
            {
                if (!groups.Any())
                    return new Tuple<Guid, bool>(Guid.Empty, false);
                // После условия должны быть все одинаковые
                return groups.First();
            }
            return new Tuple<Guid, bool>(Guid.Empty, false);
        }

        private Tuple<Guid, bool> GetGroupByAccountId(int groupIndex, Guid accountId)
        {
            var node = Hierarchy.FirstOrDefault(h => h.AccountId == accountId);
            // Falls back to the net income node, not Guid.Empty, when the account is missing, the
            // index is out of range or the node there is not a group.
            if (node != null && node.Path.Count > groupIndex && groupIndex >= 0
                && node.Path[groupIndex].Type == BudgetPlanNodeType.GROUP)
                return new Tuple<Guid, bool>(node.Path[groupIndex].GroupId, node.Path[groupIndex].Negate);
            return new Tuple<Guid, bool>(PredefinedGuids.PROFIT_AND_LOSS_NET_INCOME_NODE.Id, false);
        }

        public void SetHierarchy(BudgetPlanAccountHierarchy newHierarchy)
        {
	        // Cleared first so totals computed against the old tree are never served.
	        cache.ClearAll();
            
            if (newHierarchy == null)
            {
                Hierarchy = new List<HierarchyAccountNode>();
                return;
            }
            // Starts with one empty path for ComputePaths to extend; the root is prepended
            // afterwards, so path index 0 is always the root.
            var resultPaths = new List<List<BudgetPlanAccountHierarchyNode>> { new List<BudgetPlanAccountHierarchyNode>() };
            ComputePaths(resultPaths, newHierarchy.RootNode, newHierarchy, 0);
            foreach (var resultPath in resultPaths)
            {
                resultPath.Insert(0, newHierarchy.RootNode);
            }

            // A path is kept only if its last node has an account that is not deleted, and each
            // kept path becomes an entry keyed by that account with an index-to-node map.
            Hierarchy = resultPaths.Where(n => n.Any() && n.Last().BudgetAccount.Account != null && !n.Last().BudgetAccount.Account.Deleted)
                    .Select(n => new HierarchyAccountNode(n.Last().AccountId, n.Select((r, i) => new KeyValuePair<int, BudgetPlanAccountHierarchyNode>(i, r)).ToDictionary(k => k.Key, v => v.Value)))                    
                    .ToList();
        }

        /// <summary>
        /// Depth-first: the first child extends the current last path, and each later child starts
        /// a new path that copies its level-1 ancestors from the previous path. For root R with
        /// children A(a1, a2) and B, this yields [A,a1], [A,a2] and [B].
        /// </summary>
        private void ComputePaths(List<List<BudgetPlanAccountHierarchyNode>> listHierarchy, BudgetPlanAccountHierarchyNode parent, BudgetPlanAccountHierarchy budgetHierarchy, int level)
        {
            // Nodes absent from Result have no children and end the recursion.
            if (!budgetHierarchy.Result.ContainsKey(parent))
                return;
            level++;
            var i = 0;
            foreach (var r in budgetHierarchy.Result[parent])
            {
                if (i > 0)
                {
                    var temp = new List<BudgetPlanAccountHierarchyNode>();
                    if (listHierarchy.Any())
                    {
                        temp.AddRange(listHierarchy.Last().Take(level - 1));                        
                    }

                    listHierarchy.Add(temp);
                }
                listHierarchy.Last().Add(r);
                ComputePaths(listHierarchy, r, budgetHierarchy, level);
                i++;
            }
        }
    }
}
