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
		IServiceMethodCall<object> GetBudgetPlan(Guid documentId, object list);

		IServiceMethodCall<object> FillBudgetPlanWithFacts(object budget, object list, bool factLastYear);

		IServiceMethodCall<object> SaveBudgetPlan(object plan);

		IServiceMethodCall<object> CopyOfBudgetPlan(Guid budgetId, object list);

		IServiceMethodCall<object> CreateBudgetPlan(int year, object list);

		IServiceMethodCall<object> GetHierarchy();

		IServiceMethodCall<object> GetFullHierarchy();

		IServiceMethodCall<object> UpdateHierarchyUsage(List<Guid> list);

		IServiceMethodCall<object> GetBudgetPlanList(int fromYear, int toYear);

		IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status);
	}
}
