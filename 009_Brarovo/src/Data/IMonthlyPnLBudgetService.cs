using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "monthlyPnLBudget" service as the client calls it.
	/// </summary>
	public interface IMonthlyPnLBudgetService
	{
		IServiceMethodCall<BudgetPlanDocumentListRecord> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> FillBudgetPlanWithFactsNew(object budget, List<DepartmentEntity> list, bool factLastYear);

		IServiceMethodCall<object> SaveBudgetPlan(object plan);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CreateBudgetPlan(DateTime date, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list);

		IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status);
	}
}
