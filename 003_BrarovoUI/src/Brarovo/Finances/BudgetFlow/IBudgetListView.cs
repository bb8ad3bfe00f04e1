/*
 * Contract for a budget list view that receives records through SetData and gets every other
 * behaviour from delegate properties the caller assigns, each taking an int.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.Finances.BudgetFlow
{
    public interface IBudgetListView
    {
        void SetData(IEnumerable<BudgetListRecord> records);
        Action<int, int> UpdateView { get; set; }
        Func<int, Tuple<Guid, BudgetType>> GetBudgetIdAndType { get; set; }
        Func<int, string> GetPeriodDisplayText { get; set; }
        Func<int, bool> IsProcessed { get; set; }
        Func<int, bool> IsDeleted { get; set; }
        Func<int, bool, bool> SetDeletedStatus { get; set; }
    }
}
