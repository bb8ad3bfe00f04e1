using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "counteragentSummaryReports" service as the client calls it.
	/// </summary>
	public interface ICounteragentSummaryReportsService
	{
		IServiceMethodCall<CounteragentSummaryReport> SelectClientSummaryReport(DateTime dateTime, List<DepartmentEntity> checkedDepartments);

		IServiceMethodCall<CounteragentSummaryReport> SelectSupplierSummaryReport(DateTime dateTime, List<DepartmentEntity> checkedDepartments);

		IServiceMethodCall<CounteragentSummaryReport> SelectEmployeeSummaryReport(DateTime dateTime, HashSet<Role> callRoles, bool arg2, List<DepartmentEntity> checkedDepartments);
	}
}
