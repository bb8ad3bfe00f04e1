/*
 * Year budget model that adds group records and two lookup tables keyed by
 * DateDepartmentConception Id on top of BudgetModel. UpdateData refreshes records through the base
 * class and swaps in incoming groups only for the ids they cover, keeping the other groups. It
 * then rebuilds both lookups. Code that changes groups or records directly must call
 * UpdateHierarchyData afterwards, or the lookups go stale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.BudgetFlow;
using Brarovo.Common.Extensions;
using Brarovo.Framework.Common;

namespace Brarovo.Finances.BudgetFlow
{
    public class YearBudgetModel : BudgetModel
    {
        public void UpdateData(BindingList<BudgetRecord> recordList, BindingList<BudgetRecord> groupList)
        {
            UpdateData(recordList);

            // Example: if groups hold ids 1 and 2 and groupList holds only id 2, the id-1 groups
            // are kept and the id-2 groups are replaced by the incoming ones.
            var ddcGroupList = groupList.Select(byDateDepCon => byDateDepCon.DateDepartmentConception.Id).Distinct().ToList();
            var records = groups.Where(r => !ddcGroupList.Contains(r.DateDepartmentConception.Id)).ToList();
                
            // The groups field is readonly, so the same list is refilled in place rather than
            // replaced.
            groups.Clear();
            groups.AddRange(records);
            groups.AddRange(groupList);

            UpdateHierarchyData();
        }

        public void UpdateHierarchyData()
        {
            // Clearing first also empties any dictionary handed out earlier through
            // HierarchyGroups, before a new one is assigned.
            hierarchyGroups.Clear();
            // ToDictionary throws ArgumentException if two groups under one id share a synthetic
            // id, or the same fallback value from GetValueOrFakeDefault.
            hierarchyGroups =
                groups.GroupBy(g => g.DateDepartmentConception.Id)
                    .ToDictionary(gr => gr.Key, gr => gr.ToDictionary(r => r.BudgetPlanItem.SyntheticId.GetValueOrFakeDefault(), r => r));

            hierarchyRecords.Clear();
            // Records are indexed by account Id within each id, so duplicate accounts under one id
            // throw ArgumentException.
            hierarchyRecords =
                records.GroupBy(g => g.DateDepartmentConception.Id)
                    .ToDictionary(gr => gr.Key, gr => gr.ToDictionary(r => r.BudgetPlanItem.Account.Id, r => r));
        }

        private readonly BindingList<BudgetRecord> groups = new BindingList<BudgetRecord>();

        /// <summary>
        /// The outer key is the DateDepartmentConception Id, and the inner key is the group's
        /// synthetic id or the record's account Id.
        /// </summary>
        private Dictionary<long, Dictionary<Guid, BudgetRecord>> hierarchyGroups = new Dictionary<long, Dictionary<Guid, BudgetRecord>>();
        private Dictionary<long, Dictionary<Guid, BudgetRecord>> hierarchyRecords = new Dictionary<long, Dictionary<Guid, BudgetRecord>>();

        public BindingList<BudgetRecord> Groups
        {
            get { return groups; }
        }

        public Dictionary<long, Dictionary<Guid, BudgetRecord>> HierarchyGroups
        {
            get { return hierarchyGroups; }
        }

        public override BindingList<BudgetRecord> Records
        {
            get { return records; }
        }

        public Dictionary<long, Dictionary<Guid, BudgetRecord>> HierarchyRecords
        {
            get { return hierarchyRecords; }
        }
    }
}
