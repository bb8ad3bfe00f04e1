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
		IServiceMethodCall<object> SelectSalaryReportByDepartments(DateInterval dateInterval, object selectedDepartment, bool flag);

		IServiceMethodCall<object> SelectPersonalReport(object currentUser, DateInterval dateInterval, object chainOrRmsDepartmentsNullableSet);
	}
}
