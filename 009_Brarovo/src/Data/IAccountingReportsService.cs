using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "accountingReports" service as the client calls it.
	/// </summary>
	public interface IAccountingReportsService
	{
		IServiceMethodCall<BalanceReport> SelectBalance(DateInfo dateTo, ISet<DepartmentEntity> curReportDepartments, DateDetalization detalization, DateInfo dateFrom);

		IServiceMethodCall<ProfitAndLossReport> SelectProfitAndLossByDateDepartmentConception(DateInfo from, DateInfo to, DateDetalization dateDetalization, object arg3, HashSet<DepartmentEntity> departmentsFilter, List<Conception> conceptions, bool arg6, bool arg7, bool deletedConceptionInIndeal, bool flag, List<PnLSelectionType> neededLevels);
	}
}
