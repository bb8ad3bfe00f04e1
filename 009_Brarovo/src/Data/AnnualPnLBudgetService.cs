using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "annualPnLBudget" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class AnnualPnLBudgetService : IAnnualPnLBudgetService
	{
		private readonly RemoteMethodCaller getBudgetPlanCaller;

		private readonly RemoteMethodCaller fillBudgetPlanWithFactsCaller;

		private readonly RemoteMethodCaller saveBudgetPlanCaller;

		private readonly RemoteMethodCaller copyOfBudgetPlanCaller;

		private readonly RemoteMethodCaller createBudgetPlanCaller;

		private readonly RemoteMethodCaller getHierarchyCaller;

		private readonly RemoteMethodCaller getFullHierarchyCaller;

		private readonly RemoteMethodCaller updateHierarchyUsageCaller;

		private readonly RemoteMethodCaller getBudgetPlanListCaller;

		private readonly RemoteMethodCaller setDeletedStatusCaller;

		internal AnnualPnLBudgetService()
		{
			getBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "getBudgetPlan");
			getBudgetPlanCaller.AddArg("documentId", typeof(Guid));
			getBudgetPlanCaller.AddArg("list", typeof(List<DepartmentEntity>));
			fillBudgetPlanWithFactsCaller = new RemoteMethodCaller("annualPnLBudget", "fillBudgetPlanWithFacts");
			fillBudgetPlanWithFactsCaller.AddArg("budget", typeof(object));
			fillBudgetPlanWithFactsCaller.AddArg("list", typeof(List<DepartmentEntity>));
			fillBudgetPlanWithFactsCaller.AddArg("factLastYear", typeof(bool));
			saveBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "saveBudgetPlan");
			saveBudgetPlanCaller.AddArg("plan", typeof(object));
			copyOfBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "copyOfBudgetPlan");
			copyOfBudgetPlanCaller.AddArg("budgetId", typeof(Guid));
			copyOfBudgetPlanCaller.AddArg("list", typeof(List<DepartmentEntity>));
			createBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "createBudgetPlan");
			createBudgetPlanCaller.AddArg("year", typeof(int));
			createBudgetPlanCaller.AddArg("list", typeof(List<DepartmentEntity>));
			getHierarchyCaller = new RemoteMethodCaller("annualPnLBudget", "getHierarchy");
			getFullHierarchyCaller = new RemoteMethodCaller("annualPnLBudget", "getFullHierarchy");
			updateHierarchyUsageCaller = new RemoteMethodCaller("annualPnLBudget", "updateHierarchyUsage");
			updateHierarchyUsageCaller.AddArg("list", typeof(List<Guid>));
			getBudgetPlanListCaller = new RemoteMethodCaller("annualPnLBudget", "getBudgetPlanList");
			getBudgetPlanListCaller.AddArg("fromYear", typeof(int));
			getBudgetPlanListCaller.AddArg("toYear", typeof(int));
			setDeletedStatusCaller = new RemoteMethodCaller("annualPnLBudget", "setDeletedStatus");
			setDeletedStatusCaller.AddArg("budgetPlan", typeof(object));
			setDeletedStatusCaller.AddArg("status", typeof(bool));
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> GetBudgetPlan(Guid documentId, List<DepartmentEntity> list)
		{
			return getBudgetPlanCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { documentId, list });
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> FillBudgetPlanWithFacts(object budget, List<DepartmentEntity> list, bool factLastYear)
		{
			return fillBudgetPlanWithFactsCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { budget, list, factLastYear });
		}

		public IServiceMethodCall<object> SaveBudgetPlan(object plan)
		{
			return saveBudgetPlanCaller.CreateCall<object>(new object[] { plan });
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> CopyOfBudgetPlan(Guid budgetId, List<DepartmentEntity> list)
		{
			return copyOfBudgetPlanCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { budgetId, list });
		}

		public IServiceMethodCall<BudgetPlanDocumentListRecord> CreateBudgetPlan(int year, List<DepartmentEntity> list)
		{
			return createBudgetPlanCaller.CreateCall<BudgetPlanDocumentListRecord>(new object[] { year, list });
		}

		public IServiceMethodCall<BudgetPlanAccountHierarchy> GetHierarchy()
		{
			return getHierarchyCaller.CreateCall<BudgetPlanAccountHierarchy>(new object[0]);
		}

		public IServiceMethodCall<BudgetPlanAccountHierarchy> GetFullHierarchy()
		{
			return getFullHierarchyCaller.CreateCall<BudgetPlanAccountHierarchy>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateHierarchyUsage(List<Guid> list)
		{
			return updateHierarchyUsageCaller.CreateCall<object>(new object[] { list });
		}

		public IServiceMethodCall<ICollection<BudgetPlanDocumentListRecord>> GetBudgetPlanList(int fromYear, int toYear)
		{
			return getBudgetPlanListCaller.CreateCall<ICollection<BudgetPlanDocumentListRecord>>(new object[] { fromYear, toYear });
		}

		public IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status)
		{
			return setDeletedStatusCaller.CreateCall<object>(new object[] { budgetPlan, status });
		}
	}
}
