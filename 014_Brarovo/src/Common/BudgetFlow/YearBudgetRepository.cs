/*
 * Wraps the annual P&L budget service for a Windows Forms client. It opens, fills with facts,
 * saves, copies and creates budget plans, and reads or updates the account hierarchy. Each method
 * builds a service call, runs it through an AsyncCallHelper bound to the parent control, and turns
 * a failure or null result into a fallback. The fallback differs from method to method: null, an
 * empty record, or false.
 */
using Brarovo.Framework.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.Common.BudgetFlow
{
	public class YearBudgetRepository : IYearBudgetRepository
    {
		private readonly Control parentControl;

		public YearBudgetRepository(Control parentControl)
		{
			this.parentControl = parentControl;
		}

		public BudgetPlanDocumentListRecord OpenDetailedBudgetPlan(Guid documentId, IEnumerable<DepartmentEntity> departments)
		{
			// The departments are turned into a list before the call, so a lazy sequence is
			// enumerated once, here.
			IServiceMethodCall<BudgetPlanDocumentListRecord> annualBudgetCall = ServiceClientFactory.AnnualPnLBudgetService.GetBudgetPlan(documentId, departments.ToList());
			var parent = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
			// A failed call and a null value both give null; the totals code in
			// CommonBudgetRepository checks for null before using the plan.
			if (parent.Call(annualBudgetCall) && parent.Value != null)
			{
				return parent.Value;
			}
			return null;
		}

		public BudgetPlanDocumentListRecord GetBudgetPlanFacts(BudgetPlanDocumentListRecord budget, IEnumerable<DepartmentEntity> departments, bool factLastYear)
        {
			IServiceMethodCall<BudgetPlanDocumentListRecord> annualBudgetCall =
				ServiceClientFactory.AnnualPnLBudgetService.FillBudgetPlanWithFacts(budget, departments.ToList(), factLastYear);
			var parent = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
			if (parent.Call(annualBudgetCall) && parent.Value != null)
			{
				return parent.Value;
			}
			return null;
		}

		public bool SaveBudgetPlan(BudgetPlanDocumentListRecord plan)
		{
			IServiceMethodCall<object> annualBudgetCall = ServiceClientFactory.AnnualPnLBudgetService.SaveBudgetPlan(plan);
			var parent = new AsyncCallHelper<object>(parentControl);
			// Returns only whether the call succeeded; the object the service returns is
			// discarded.
			return parent.Call(annualBudgetCall);
		}

		public BudgetPlanDocumentListRecord CopyOfBudgetPlan(Guid budgetId, IEnumerable<DepartmentEntity> workingDepartments)
		{
			IServiceMethodCall<BudgetPlanDocumentListRecord> annualBudgetCall =
				ServiceClientFactory.AnnualPnLBudgetService.CopyOfBudgetPlan(budgetId, workingDepartments.ToList());
			var parent = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
			if (parent.Call(annualBudgetCall) && parent.Value != null)
			{
				return parent.Value;
			}
			// Unlike the other loaders, a failure here gives a new empty record rather than null,
			// so a null check cannot detect it.
			return new BudgetPlanDocumentListRecord();
		}

		public BudgetPlanDocumentListRecord CreateBudgetPlan(DateTime date, IEnumerable<DepartmentEntity> departments)
		{
			IServiceMethodCall<BudgetPlanDocumentListRecord> annualBudgetCall =
				ServiceClientFactory.AnnualPnLBudgetService.CreateBudgetPlan(date.Year, departments.ToList());
			var parent = new AsyncCallHelper<BudgetPlanDocumentListRecord>(parentControl);
			if (parent.Call(annualBudgetCall) && parent.Value != null)
			{
				return parent.Value;
			}
			return null;
		}
    
		public BudgetPlanAccountHierarchy GetHierarchy()
		{
			IServiceMethodCall<BudgetPlanAccountHierarchy> annualBudgetCall = ServiceClientFactory.AnnualPnLBudgetService.GetHierarchy();
			var parent = new AsyncCallHelper<BudgetPlanAccountHierarchy>(parentControl);
			if (parent.Call(annualBudgetCall) && parent.Value != null)
			{
				return parent.Value;
			}
			return null;
		}

		public BudgetPlanAccountHierarchy GetFullHierarchy()
		{
			IServiceMethodCall<BudgetPlanAccountHierarchy> budgetCall = ServiceClientFactory.AnnualPnLBudgetService.GetFullHierarchy();
			var parent = new AsyncCallHelper<BudgetPlanAccountHierarchy>(parentControl);
			// Same outcome as GetHierarchy: the value on success, otherwise null.
			return parent.Call(budgetCall) && parent.Value != null
				? parent.Value
				: null;
		}

		public bool UpdateHierarchyUsage(IEnumerable<Guid> budgetAccountsToDisable)
		{
			// With replication configured, the update is skipped and success is reported without
			// contacting the service.
			if ( CompanySetup.IsReplicationConfigured )
				return true;
			var annualBudgetCall = ServiceClientFactory.AnnualPnLBudgetService.UpdateHierarchyUsage(budgetAccountsToDisable.ToList());
			var parent = new AsyncCallHelper<object>(parentControl);
			return parent.Call(annualBudgetCall);
		}
	}
}
