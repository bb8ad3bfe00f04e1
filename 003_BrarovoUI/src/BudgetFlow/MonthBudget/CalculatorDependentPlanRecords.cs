/*
 * Keeps three plan records for one date and department consistent, where revenue equals order
 * count times average bill. The constructor takes from the model the records that share the
 * changed record's DateFrom and Department. It requires exactly three of them and binds each to a
 * field by BudgetItemType. Recalculate then derives whichever of the three is still zero. If none
 * is zero, it recomputes revenue when the bill or the count changed, and the count when revenue
 * changed. Results are written straight into the model's record objects, with IsModified set.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Data;
using Brarovo.Finances.BudgetFlow;
using Brarovo.Framework.Common;

#endregion

namespace Brarovo.UI.BudgetFlow.MonthBudget {
	/// <summary>
	/// Перерасчет значений трех зависимых плановых показателей:
	/// 1) Средний чек
	/// 2) Количество чеков
	/// 3) Плановый оборот
	/// </summary>
	public class CalculatorDependentPlanRecords {

		private readonly BudgetRecord changedRecord;

		private readonly BudgetModel model;

		private readonly IList<BudgetRecord> dependentRecords = new List<BudgetRecord>();

		private readonly BudgetRecord averageChequeRecord;

		private readonly BudgetRecord chequesNumRecord;

		private readonly BudgetRecord incomeRecord;

		public CalculatorDependentPlanRecords(BudgetModel model, BudgetRecord changedRecord) {
			if (!changedRecord.DateFrom.HasValue) {
				throw new IllegalStateException("Expected recalculate record has not null dateFrom value");
			}

			if (model.Records == null) {
				throw new IllegalStateException("Expected model with not null records");
			}

			// Both keys are matched with Equals, and a matching record of any type other than the
			// three handled below makes the constructor throw.
			dependentRecords.Set(model.Records.Where(record => record.DateFrom.Equals(changedRecord.DateFrom) && record.Department.Equals(changedRecord.Department)));
			// A count of three does not prove one record of each type: two records of one type
			// would overwrite the same field and leave another null, which the null check after
			// the loop catches.
			if (dependentRecords.Count() != 3) {
				throw new IllegalStateException($"Expected three dependent records in model by date ({changedRecord.DateFrom}) and department ({changedRecord.Department})");
			}

			this.changedRecord = changedRecord;
			this.model = model;

			foreach (BudgetRecord record in dependentRecords) {
				switch (record.BudgetItemType) {
					case BudgetPlanNodeType.AVERAGE_BILL:
						averageChequeRecord = record;
						break;
					case BudgetPlanNodeType.ORDERS_COUNT:
						chequesNumRecord = record;
						break;
					case BudgetPlanNodeType.REVENUE:
						incomeRecord = record;
						break;
					default:
						throw new UnsupportedEnumValueException<BudgetPlanNodeType>(record.BudgetItemType);
				}
			}

			if (averageChequeRecord == null || chequesNumRecord == null || incomeRecord == null) {
				throw new IllegalStateException("Expected model with not null dependent records");
			}
		}
		
		public void Recalculate() {
			var changedRecordType = changedRecord.BudgetItemType;
			// A changed value of zero stops here, so clearing one field never zeroes the other
			// two.
			if (changedRecord.PlanValue.IsZero()) {
				return;
			}

			if (dependentRecords.All(record => record.PlanValue.IsZero())) {
				return;
			}

			// Only the first zero-valued record in list order is derived. With two zeros, the
			// chosen formula has a zero input, so it either returns early or writes zero.
			var emptyRecord = dependentRecords.FirstOrDefault(record => record.PlanValue.IsZero());
			if (emptyRecord != null) {
				switch (emptyRecord.BudgetItemType) {
					case BudgetPlanNodeType.AVERAGE_BILL:
						CalcAverageCheque();
						break;
					case BudgetPlanNodeType.ORDERS_COUNT:
						CalcChequesNum();
						break;
					case BudgetPlanNodeType.REVENUE:
						CalcIncome();
						break;
					default:
						throw new UnsupportedEnumValueException<BudgetPlanNodeType>(emptyRecord.BudgetItemType);
				}
			} else {
				// With all three set, the average bill is never recomputed. For example, bill 250
				// and count 40 give revenue 10000, and a revenue changed to 12000 with bill 250
				// gives count 48.
				switch (changedRecordType) {
					case BudgetPlanNodeType.AVERAGE_BILL:
						CalcIncome();
						break;
					case BudgetPlanNodeType.ORDERS_COUNT:
						CalcIncome();
						break;
					case BudgetPlanNodeType.REVENUE:
						CalcChequesNum();
						break;
					default:
						throw new UnsupportedEnumValueException<BudgetPlanNodeType>(changedRecordType);
				}
			}
		}

		private void CalcIncome() {
			incomeRecord.PlanValue = chequesNumRecord.PlanValue * averageChequeRecord.PlanValue;
			incomeRecord.IsModified = true;
		}

		private void CalcChequesNum() {
			// Guards the division below; a zero bill leaves the count unchanged.
			if (averageChequeRecord.PlanValue.IsZero()) {
				return;
			}

			chequesNumRecord.PlanValue = incomeRecord.PlanValue / averageChequeRecord.PlanValue;
			chequesNumRecord.IsModified = true;
		}

		private void CalcAverageCheque() {
			// Guards the division below; a zero count leaves the average bill unchanged.
			if (chequesNumRecord.PlanValue.IsZero()) {
				return;
			}

			averageChequeRecord.PlanValue = incomeRecord.PlanValue / chequesNumRecord.PlanValue;
			averageChequeRecord.IsModified = true;
		}
	}
}
