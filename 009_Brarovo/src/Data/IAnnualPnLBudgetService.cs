using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "annualPnLBudget" service as the client calls it.
	/// </summary>
	public interface IAnnualPnLBudgetService
	{
		IServiceMethodCall<object> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list);

		IServiceMethodCall<object> FillBudgetPlanWithFacts(object budget, List<DepartmentEntity> list, bool factLastYear);

		IServiceMethodCall<object> SaveBudgetPlan(object plan);

		IServiceMethodCall<object> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list);

		IServiceMethodCall<object> CreateBudgetPlan(int year, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanAccountHierarchy> GetHierarchy();

		IServiceMethodCall<BudgetPlanAccountHierarchy> GetFullHierarchy();

		IServiceMethodCall<object> UpdateHierarchyUsage(List<Guid> list);

		IServiceMethodCall<object> GetBudgetPlanList(int fromYear, int toYear);

		IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status);
	}
}
