using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "annualPnLBudget" service as the client calls it.
	/// </summary>
	public interface IAnnualPnLBudgetService
	{
		IServiceMethodCall<BudgetPlanDocumentListRecord> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> FillBudgetPlanWithFacts(BudgetPlanDocumentListRecord budget, List<DepartmentEntity> list, bool factLastYear);

		IServiceMethodCall<object> SaveBudgetPlan(BudgetPlanDocumentListRecord plan);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CreateBudgetPlan(int year, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanAccountHierarchy> GetHierarchy();

		IServiceMethodCall<BudgetPlanAccountHierarchy> GetFullHierarchy();

		IServiceMethodCall<object> UpdateHierarchyUsage(List<Guid> list);

		IServiceMethodCall<ICollection<BudgetPlanDocumentListRecord>> GetBudgetPlanList(int fromYear, int toYear);

		IServiceMethodCall<object> SetDeletedStatus(BudgetPlanDocumentListRecord budgetPlan, bool status);
	}
}
