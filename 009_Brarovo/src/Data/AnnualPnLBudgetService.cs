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
			getBudgetPlanCaller.AddArg("list", typeof(object));
			fillBudgetPlanWithFactsCaller = new RemoteMethodCaller("annualPnLBudget", "fillBudgetPlanWithFacts");
			fillBudgetPlanWithFactsCaller.AddArg("budget", typeof(object));
			fillBudgetPlanWithFactsCaller.AddArg("list", typeof(object));
			fillBudgetPlanWithFactsCaller.AddArg("factLastYear", typeof(bool));
			saveBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "saveBudgetPlan");
			saveBudgetPlanCaller.AddArg("plan", typeof(object));
			copyOfBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "copyOfBudgetPlan");
			copyOfBudgetPlanCaller.AddArg("budgetId", typeof(Guid));
			copyOfBudgetPlanCaller.AddArg("list", typeof(object));
			createBudgetPlanCaller = new RemoteMethodCaller("annualPnLBudget", "createBudgetPlan");
			createBudgetPlanCaller.AddArg("year", typeof(int));
			createBudgetPlanCaller.AddArg("list", typeof(object));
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

		public IServiceMethodCall<object> GetBudgetPlan(Guid documentId, object list)
		{
			return getBudgetPlanCaller.CreateCall<object>(new object[] { documentId, list });
		}

		public IServiceMethodCall<object> FillBudgetPlanWithFacts(object budget, object list, bool factLastYear)
		{
			return fillBudgetPlanWithFactsCaller.CreateCall<object>(new object[] { budget, list, factLastYear });
		}

		public IServiceMethodCall<object> SaveBudgetPlan(object plan)
		{
			return saveBudgetPlanCaller.CreateCall<object>(new object[] { plan });
		}

		public IServiceMethodCall<object> CopyOfBudgetPlan(Guid budgetId, object list)
		{
			return copyOfBudgetPlanCaller.CreateCall<object>(new object[] { budgetId, list });
		}

		public IServiceMethodCall<object> CreateBudgetPlan(int year, object list)
		{
			return createBudgetPlanCaller.CreateCall<object>(new object[] { year, list });
		}

		public IServiceMethodCall<object> GetHierarchy()
		{
			return getHierarchyCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<object> GetFullHierarchy()
		{
			return getFullHierarchyCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateHierarchyUsage(List<Guid> list)
		{
			return updateHierarchyUsageCaller.CreateCall<object>(new object[] { list });
		}

		public IServiceMethodCall<object> GetBudgetPlanList(int fromYear, int toYear)
		{
			return getBudgetPlanListCaller.CreateCall<object>(new object[] { fromYear, toYear });
		}

		public IServiceMethodCall<object> SetDeletedStatus(object budgetPlan, bool status)
		{
			return setDeletedStatusCaller.CreateCall<object>(new object[] { budgetPlan, status });
		}
	}
}
