using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "accountingReports" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class AccountingReportsService : IAccountingReportsService
	{
		private readonly RemoteMethodCaller selectBalanceCaller;

		private readonly RemoteMethodCaller selectProfitAndLossByDateDepartmentConceptionCaller;

		internal AccountingReportsService()
		{
			selectBalanceCaller = new RemoteMethodCaller("accountingReports", "selectBalance");
			selectBalanceCaller.AddArg("dateTo", typeof(DateInfo));
			selectBalanceCaller.AddArg("curReportDepartments", typeof(ISet<DepartmentEntity>));
			selectBalanceCaller.AddArg("detalization", typeof(DateDetalization));
			selectBalanceCaller.AddArg("dateFrom", typeof(DateInfo));
			selectProfitAndLossByDateDepartmentConceptionCaller = new RemoteMethodCaller("accountingReports", "selectProfitAndLossByDateDepartmentConception");
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("from", typeof(DateInfo));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("to", typeof(DateInfo));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("dateDetalization", typeof(DateDetalization));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("arg3", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("departmentsFilter", typeof(HashSet<DepartmentEntity>));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("conceptions", typeof(List<Conception>));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("arg6", typeof(bool));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("arg7", typeof(bool));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("deletedConceptionInIndeal", typeof(bool));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("flag", typeof(bool));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("neededLevels", typeof(List<PnLSelectionType>));
		}

		public IServiceMethodCall<BalanceReport> SelectBalance(DateInfo dateTo, ISet<DepartmentEntity> curReportDepartments, DateDetalization detalization, DateInfo dateFrom)
		{
			return selectBalanceCaller.CreateCall<BalanceReport>(new object[] { dateTo, curReportDepartments, detalization, dateFrom });
		}

		public IServiceMethodCall<ProfitAndLossReport> SelectProfitAndLossByDateDepartmentConception(DateInfo from, DateInfo to, DateDetalization dateDetalization, object arg3, HashSet<DepartmentEntity> departmentsFilter, List<Conception> conceptions, bool arg6, bool arg7, bool deletedConceptionInIndeal, bool flag, List<PnLSelectionType> neededLevels)
		{
			return selectProfitAndLossByDateDepartmentConceptionCaller.CreateCall<ProfitAndLossReport>(new object[] { from, to, dateDetalization, arg3, departmentsFilter, conceptions, arg6, arg7, deletedConceptionInIndeal, flag, neededLevels });
		}
	}
}
