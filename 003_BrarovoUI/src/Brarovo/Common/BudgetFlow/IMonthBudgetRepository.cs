/*
 * Adds to IBudgetRepository a query that returns per-Guid maps from account strings to double
 * totals.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.Common.BudgetFlow
{
    public interface IMonthBudgetRepository : IBudgetRepository
    {
        Dictionary<Guid, Dictionary<string, double>> GetTotalsFromYearBudgetRemotely(List<DepartmentEntity> deps, List<string> accounts, DateTime dateTime);
    }
}
