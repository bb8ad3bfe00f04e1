using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "monthlyPnLBudget" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class MonthlyPnLBudgetService : IMonthlyPnLBudgetService
	{
		private readonly RemoteMethodCaller getBudgetPlanCaller;

		private readonly RemoteMethodCaller fillBudgetPlanWithFactsNewCaller;

		private readonly RemoteMethodCaller saveBudgetPlanCaller;

		private readonly RemoteMethodCaller createBudgetPlanCaller;

		private readonly RemoteMethodCaller copyOfBudgetPlanCaller;

		private readonly RemoteMethodCaller setDeletedStatusCaller;

		internal MonthlyPnLBudgetService()
		{
			getBudgetPlanCaller = new RemoteMethodCaller("monthlyPnLBudget", "getBudgetPlan");
			getBudgetPlanCaller.AddArg("documentId", typeof(Guid));
			getBudgetPlanCaller.AddArg("list", typeof(List<DepartmentEntity>));
			fillBudgetPlanWithFactsNewCaller = new RemoteMethodCaller("monthlyPnLBudget", "fillBudgetPlanWithFactsNew");
			fillBudgetPlanWithFactsNewCaller.AddArg("budget", typeof(object));
			fillBudgetPlanWithFactsNewCaller.AddArg("list", typeof(List<DepartmentEntity>));
			fillBudgetPlanWithFactsNewCaller.AddArg("factLastYear", typeof(bool));
			saveBudgetPlanCaller = new RemoteMethodCaller("monthlyPnLBudget", "saveBudgetPlan");
			saveBudgetPlanCaller.AddArg("plan", typeof(object));
			createBudgetPlanCaller = new RemoteMethodCaller("monthlyPnLBudget", "createBudgetPlan");
			createBudgetPlanCaller.AddArg("date", typeof(DateTime));
			createBudgetPlanCaller.AddArg("list", typeof(List<DepartmentEntity>));
			copyOfBudgetPlanCaller = new RemoteMethodCaller("monthlyPnLBudget", "copyOfBudgetPlan");
			copyOfBudgetPlanCaller.AddArg("budgetId", typeof(Guid));
			copyOfBudgetPlanCaller.AddArg("list", typeof(List<DepartmentEntity>));
			setDeletedStatusCaller = new RemoteMethodCaller("monthlyPnLBudget", "setDeletedStatus");
			setDeletedStatusCaller.AddArg("budgetPlan", typeof(object));
			setDeletedStatusCaller.AddArg("status", typeof(bool));
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list)
		{
			return getBudgetPlanCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { documentId, list });
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> FillBudgetPlanWithFactsNew(object budget, List<DepartmentEntity> list, bool factLastYear)
		{
			return fillBudgetPlanWithFactsNewCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { budget, list, factLastYear });
		}

		public IServiceMethodCall<object> SaveBudgetPlan(object plan)
		{
			return saveBudgetPlanCaller.CreateCall<object>(new object[] { plan });
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> CreateBudgetPlan(DateTime date, List<DepartmentEntity> list)
		{
			return createBudgetPlanCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { date, list });
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list)
		{
			return copyOfBudgetPlanCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { budgetId, list });
		}

		public IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status)
		{
			return setDeletedStatusCaller.CreateCall<object>(new object[] { budgetPlan, status });
		}
	}
}
