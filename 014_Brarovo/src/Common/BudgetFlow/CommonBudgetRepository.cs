/*
 * Computes per-department plan totals for the requested accounts in one month, using the first
 * non-deleted PNL budget listed for that year. The method lists the year's budgets and loads the
 * hierarchy. It then opens the detailed plan for the given departments, turns that month's items
 * into BudgetRecord objects, and converts percent items into sums before asking the hierarchy for
 * totals. With no such budget, or when the plan cannot be opened, the result is an empty
 * dictionary.
 */
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Common.BudgetFlow
{
	public class CommonBudgetRepository
	{
		private readonly Control parentControl;

		public CommonBudgetRepository(Control parentControl)
		{
			this.parentControl = parentControl;
		}

		public Dictionary<Guid, Dictionary<string, double>> GetTotalPlansYearBudgetRemotely(List<DepartmentEntity> deps, List<string> accounts, DateTime date)
		{
			var totals = new Dictionary<Guid, Dictionary<string, double>>();

			IBudgetListRepository budgetListRepo = new BudgetListRepository(parentControl);
			var allBudgetsOfYear = budgetListRepo.GetBudgetPlanList(date.Year, date.Year);
			var plansOfYear = allBudgetsOfYear.Where(b => b.BudgetType == BudgetType.PNL && b.DocumentStatus != DocumentStatus.DELETED).ToList();

			if (plansOfYear.Any())
			{
				IBudgetHierarchy hierarchy = new PnlBudgetHierarchy();
				IYearBudgetRepository repository = new YearBudgetRepository(parentControl);
				hierarchy.SetHierarchy(repository.GetHierarchy());

				var openedBudgetPlan = repository.OpenDetailedBudgetPlan(
					plansOfYear.First().BudgetId.GetValueOrFakeDefault(), deps);

				if (openedBudgetPlan != null)
				{
					// Only items whose period equals the requested month are kept, and each record
					// is dated day 1 of that month.
					var targetRecords = openedBudgetPlan.Items.Where(i => i.PeriodInBudget == date.Month).ToList().ConvertAll(i =>
						new BudgetRecord(i.Id.GetValueOrFakeDefault(), i.Department, i.Conception, i.CounterAccount.Value,
							i.PlanValue.ToNullableDouble(), i.FactValue.ToNullableDouble(), i.FactValueLastYear.ToNullableDouble(),
							new BudgetDateTime(date.Year, date.Month, 1), i.ValueType)).ToList();
					// Percent records have no plan sum yet, so they are converted first; otherwise
					// they would count as 0 in the final totals.
					targetRecords = UpdatePercentTypeRecords(deps, targetRecords, hierarchy);
					totals = hierarchy.GetTotals(deps, accounts,
						targetRecords.Where(r => r.BudgetItemType == BudgetPlanNodeType.ACCOUNT).ToList(),
						targetRecords.Where(r => r.BudgetItemType == BudgetPlanNodeType.SyntheticGroup).ToList(),
						r => r.PlanValue, r => r.PlanValue);
				}
			}

			return totals;
		}

		private List<BudgetRecord> UpdatePercentTypeRecords(IEnumerable<DepartmentEntity> deps, List<BudgetRecord> records, IBudgetHierarchy hierarchy)
		{
			// This first pass gives each department's total under the profit-and-loss node, the
			// base for percents; records without a plan sum, including the percent ones, count as
			// 0 here.
			var incomeTotals = hierarchy.GetTotals(deps, new List<string> { PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName },
				records.Where(r => r.BudgetItemType == BudgetPlanNodeType.ACCOUNT).ToList(),
				records.Where(r => r.BudgetItemType == BudgetPlanNodeType.SyntheticGroup).ToList(), r => r.PlanValue,
				r => r.PlanValue);
			foreach (var depId in incomeTotals.Keys)
			{
				// A zero base is skipped, so that department's percent records keep a null sum.
				if (incomeTotals[depId][PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName] == 0)
				{
					continue;
				}
				// Example: a 15 percent record in a department whose base is 2000 gets 15 * 2000 /
				// 100 = 300, which is then passed through RoundSumAsServer.
				records.Where(r => r.Department.Id == depId && r.ValueType == BudgetPlanItemValueType.МANUAL_PERCENT).ForEach(r1 =>
                    r1.PlanValue = (r1.PlanPercentValue * incomeTotals[depId][PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName] / 100).RoundSumAsServer());
			}
			return records;
		}
	}
}
