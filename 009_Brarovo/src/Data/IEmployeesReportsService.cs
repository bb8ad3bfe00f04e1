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
		IServiceMethodCall<SalaryReport> SelectSalaryReportByDepartments(DateInterval dateInterval, HashSet<DepartmentEntity> selectedDepartment, bool flag);

		IServiceMethodCall<PersonalReport> SelectPersonalReport(User currentUser, DateInterval dateInterval, HashSet<DepartmentEntity> chainOrRmsDepartmentsNullableSet);
	}
}
