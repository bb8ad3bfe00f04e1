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
	/// The server's "monthlyPnLBudget" service as the client calls it.
	/// </summary>
	public interface IMonthlyPnLBudgetService
	{
		IServiceMethodCall<BudgetPlanDocumentListRecord> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> FillBudgetPlanWithFactsNew(BudgetPlanDocumentListRecord budget, List<DepartmentEntity> list, bool factLastYear);

		IServiceMethodCall<object> SaveBudgetPlan(BudgetPlanDocumentListRecord plan);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CreateBudgetPlan(DateTime date, List<DepartmentEntity> list);

		IServiceMethodCall<BudgetPlanDocumentListRecord> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list);

		IServiceMethodCall<object> SetDeletedStatus(BudgetPlanDocumentListRecord budgetPlan, bool status);
	}
}
