/*
 * Keeps the plan and fact values of budget records consistent with a total. Each record holds an
 * absolute value and a percent of the total, and the calculator derives whichever of the two was
 * not entered by hand. The profit-and-loss method first finds that section's total, either from
 * the group's plan value or, for an averaged group, by solving it from hierarchy totals, and then
 * rewrites records and groups against it. Records outside profit and loss are recalculated against
 * the profit-and-loss group's current plan value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using PredefinedGuids = Brarovo.Data.PredefinedGuids;

namespace Brarovo.Finances.BudgetFlow
{
	public class ValuesCalculator
	{
		public const int Percent100 = 100;

		public void CalculatePercentFactValues(IEnumerable<BudgetRecord> records, double total)
		{
			foreach(var b in records)
			{
				b.FactPercentValue = CalculatePercentValue(b.FactValue, total);
			}
		}

		public void UpdatePlanValues(List<BudgetRecord> records, double total)
		{
			foreach(var b in records)
			{
				UpdatePlanValue(b, total);
			}
		}

		public void UpdatePlanValue(BudgetRecord record, double total)
		{
			// For a manual value, PlanValue stays and its percent is recomputed; for every other
			// type, PlanPercentValue stays and the absolute value is recomputed.
			if(record.ValueType == BudgetPlanItemValueType.MANUAL_VALUE)
			{
				record.PlanPercentValue = CalculatePercentValue(record.PlanValue, total);
			}
			else
			{
				record.PlanValue = CalculateAbsoluteValue(record.PlanPercentValue, total);
			}
		}

		private double CalculatePercentValue(double value, double total)
		{
			// A zero total gives 0 instead of dividing by zero; a value of 250 against a total of
			// 1000 gives 25.
			return total.IsZero() ? 0 : (value * 100 / total).RoundSumAsServer();
		}

		public double CalculateAbsoluteValue(double percent, double total)
		{
			// For example, 25 percent of 1000 gives 250, and a zero total gives 0.
			return total.IsZero() ? 0 : (percent * total / 100).RoundSumAsServer();
		}

		public void RecalculateProfitAndLostRecords(ICollection<BudgetRecord> records,
			ICollection<BudgetRecord> groups,
			IBudgetHierarchy hierarchy,
			BudgetRecord profitAndLostGroup)
		{
			double realProfitabilityValue;
			if(profitAndLostGroup.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE)
			{
				realProfitabilityValue = profitAndLostGroup.PlanValue;
			}
			else
			{
				// Cached hierarchy data for this conception is dropped so that the totals below
				// are computed from current values.
				hierarchy.ClearCachedData(profitAndLostGroup.DateDepartmentConception.Id);
				// The first pass totals the absolute amounts entered by hand; groups of any other
				// type count as 0. ToDictionary throws if two groups share a synthetic id, or two
				// records share an account.
				var accountsPlanValues = groups.Where(g => g.IsInProfitAndLost)
												.ToDictionary(p => p.BudgetPlanItem.SyntheticId.GetValueOrFakeDefault(),
													p => p.ValueType == BudgetPlanItemValueType.MANUAL_VALUE ? p.PlanValue : 0);
				var groupPercentValues = records.Where(r => r.IsInProfitAndLost && r.ValueType == BudgetPlanItemValueType.MANUAL_VALUE)
												.ToDictionary(p => p.Account.Id, p => p.PlanValue);
				var profitabilityValue = hierarchy.CalculateTotal(
					PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName,
					profitAndLostGroup.DateDepartmentConception.Id,
					EBudgetColumnType.Plan,
					groupPercentValues, accountsPlanValues);

				// The second pass totals the percents entered by hand, giving the share of the
				// section that is already fixed as a percent.
				accountsPlanValues = groups.Where(g => g.IsInProfitAndLost)
													.ToDictionary(p => p.BudgetPlanItem.SyntheticId.GetValueOrFakeDefault(),
														p => p.ValueType == BudgetPlanItemValueType.МANUAL_PERCENT ? p.PlanPercentValue : 0);
				groupPercentValues = records.Where(r => r.IsInProfitAndLost && r.ValueType == BudgetPlanItemValueType.МANUAL_PERCENT)
											.ToDictionary(p => p.Account.Id, p => p.PlanPercentValue);
				var profitabilityPercentValue = hierarchy.CalculateTotal(
					PredefinedGuids.PROFIT_AND_LOSS_BUDGET_NODE.SystemName,
					profitAndLostGroup.DateDepartmentConception.Id,
					EBudgetColumnType.PercentPlan,
					groupPercentValues, accountsPlanValues);

				// If manual percents cover P percent, the manual values fill the rest, so the
				// total is values × 100 / (100 − P); for example, values of 600 with 40 percent
				// fixed give 600 × 100 / 60 = 1000.
				var unknownPart = Math.Abs(100 - profitabilityPercentValue);

				// At exactly 100 percent the divisor would be zero, so 100 is used and the total
				// equals the summed values.
				if (profitabilityPercentValue.EqualsEx(100))
					unknownPart = 100;

				realProfitabilityValue = (profitabilityValue * 100) / unknownPart;
			}


			UpdatePlanValues(records.Where(r => r.IsInProfitAndLost).ToList(), realProfitabilityValue);
			// Averaged groups are left out, so their plan values are not changed here.
			UpdatePlanValues(groups.Where(g => g.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE && g.IsInProfitAndLost).ToList(), realProfitabilityValue);
		}

		public void RecalculateNotProfitAndLostRecords(IEnumerable<BudgetRecord> records,
			IEnumerable<BudgetRecord> groups, BudgetRecord profitAndLostGroup)
		{
			// The profit-and-loss group's plan value is used as the total whatever its value type,
			// so the result depends on that value being current when this runs.
			UpdatePlanValues(records.Where(r => !r.IsInProfitAndLost).ToList(), profitAndLostGroup.PlanValue);
			UpdatePlanValues(groups.Where(g => g.ValueType != BudgetPlanItemValueType.АVERAGE_VALUE && !g.IsInProfitAndLost).ToList(), profitAndLostGroup.PlanValue);
		}
	}
}
