using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "employeesReports" service as the client calls it.
	/// </summary>
	public interface IEmployeesReportsService
	{
		IServiceMethodCall<object> SelectSalaryReportByDepartments(DateInterval dateInterval, HashSet<DepartmentEntity> selectedDepartment, bool flag);

		IServiceMethodCall<object> SelectPersonalReport(User currentUser, DateInterval dateInterval, HashSet<DepartmentEntity> chainOrRmsDepartmentsNullableSet);
	}
}
