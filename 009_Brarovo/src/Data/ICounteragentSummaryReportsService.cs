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
	/// The server's "counteragentSummaryReports" service as the client calls it.
	/// </summary>
	public interface ICounteragentSummaryReportsService
	{
		IServiceMethodCall<CounteragentSummaryReport> SelectClientSummaryReport(object dateTime, List<DepartmentEntity> checkedDepartments);

		IServiceMethodCall<CounteragentSummaryReport> SelectSupplierSummaryReport(object dateTime, List<DepartmentEntity> checkedDepartments);

		IServiceMethodCall<CounteragentSummaryReport> SelectEmployeeSummaryReport(object dateTime, HashSet<Role> callRoles, object arg2, List<DepartmentEntity> checkedDepartments);
	}
}
