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
		IServiceMethodCall<BudgetPlanDocumentListRecord> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> FillBudgetPlanWithFacts(object budget, List<DepartmentEntity> list, bool factLastYear);

		IServiceMethodCall<object> SaveBudgetPlan(object plan);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CreateBudgetPlan(int year, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanAccountHierarchy> GetHierarchy();

		IServiceMethodCall<BudgetPlanAccountHierarchy> GetFullHierarchy();

		IServiceMethodCall<object> UpdateHierarchyUsage(List<Guid> list);

		IServiceMethodCall<ICollection<BudgetPlanDocumentListRecord>> GetBudgetPlanList(int fromYear, int toYear);

		IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status);
	}
}
