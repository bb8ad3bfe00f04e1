/*
 * Lists budget plans for a range of years and marks a budget plan deleted or restored through
 * remote budget services. Each call runs through an AsyncCallHelper bound to the control given at
 * construction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.Common.BudgetFlow
{
	public class BudgetListRepository : IBudgetListRepository
	{
		private readonly Control parentControl;

		public BudgetListRepository(Control parentControl)
		{
			this.parentControl = parentControl;
		}

		// fromYear, toYear - диапазон значимых годов, [fromYear; toYear]
		public IEnumerable<BudgetPlanDocumentListRecord> GetBudgetPlanList(int fromYear, int toYear)
		{
			IServiceMethodCall<ICollection<BudgetPlanDocumentListRecord>> budgetsCall =
				ServiceClientFactory.AnnualPnLBudgetService.GetBudgetPlanList(fromYear, toYear);

			var parent = new AsyncCallHelper<ICollection<BudgetPlanDocumentListRecord>>(parentControl);
			// A failed call and a null result both give an empty sequence, so callers never get
			// null back.
			if (parent.Call(budgetsCall) && parent.Value != null)
			{
				return parent.Value;
			}
			return Enumerable.Empty<BudgetPlanDocumentListRecord>();
		}

		public bool SetDeletedStatus(BudgetPlanDocumentListRecord budgetPlan, bool status)
		{
			IServiceMethodCall<object> call = (budgetPlan.BudgetType == BudgetType.PNL) // мы можем из списка смешанных бюджетов удалять и монетный тоже, узнаём сейчас
				? (IServiceMethodCall<object>)ServiceClientFactory.AnnualPnLBudgetService.SetDeletedStatus(budgetPlan, status)
				: (IServiceMethodCall<object>)ServiceClientFactory.MonthlyPnLBudgetService.SetDeletedStatus(budgetPlan, status);
			var parent = new AsyncCallHelper<object>(parentControl);
			// Returns only whether the call succeeded; PNL budgets go to the annual service and
			// every other budget type goes to the monthly one.
			return parent.Call(call);
		}
	}
}
