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
		IServiceMethodCall<object> SelectBalance(object dateTo, object curReportDepartments, DateDetalization detalization, object dateFrom);

		IServiceMethodCall<object> SelectProfitAndLossByDateDepartmentConception(object from, object to, DateDetalization dateDetalization, object arg3, object departmentsFilter, object conceptions, object arg6, object arg7, bool deletedConceptionInIndeal, bool flag, object neededLevels);
	}
}
