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
		IServiceMethodCall<object> SelectClientSummaryReport(object dateTime, List<DepartmentEntity> checkedDepartments);

		IServiceMethodCall<object> SelectSupplierSummaryReport(object dateTime, List<DepartmentEntity> checkedDepartments);

		IServiceMethodCall<object> SelectEmployeeSummaryReport(object dateTime, HashSet<Role> callRoles, object arg2, List<DepartmentEntity> checkedDepartments);
	}
}
