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
			selectBalanceCaller.AddArg("dateTo", typeof(object));
			selectBalanceCaller.AddArg("curReportDepartments", typeof(object));
			selectBalanceCaller.AddArg("detalization", typeof(DateDetalization));
			selectBalanceCaller.AddArg("dateFrom", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller = new RemoteMethodCaller("accountingReports", "selectProfitAndLossByDateDepartmentConception");
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("from", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("to", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("dateDetalization", typeof(DateDetalization));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("arg3", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("departmentsFilter", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("conceptions", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("arg6", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("arg7", typeof(object));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("deletedConceptionInIndeal", typeof(bool));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("flag", typeof(bool));
			selectProfitAndLossByDateDepartmentConceptionCaller.AddArg("neededLevels", typeof(object));
		}

		public IServiceMethodCall<object> SelectBalance(object dateTo, object curReportDepartments, DateDetalization detalization, object dateFrom)
		{
			return selectBalanceCaller.CreateCall<object>(new object[] { dateTo, curReportDepartments, detalization, dateFrom });
		}

		public IServiceMethodCall<object> SelectProfitAndLossByDateDepartmentConception(object from, object to, DateDetalization dateDetalization, object arg3, object departmentsFilter, object conceptions, object arg6, object arg7, bool deletedConceptionInIndeal, bool flag, object neededLevels)
		{
			return selectProfitAndLossByDateDepartmentConceptionCaller.CreateCall<object>(new object[] { from, to, dateDetalization, arg3, departmentsFilter, conceptions, arg6, arg7, deletedConceptionInIndeal, flag, neededLevels });
		}
	}
}
