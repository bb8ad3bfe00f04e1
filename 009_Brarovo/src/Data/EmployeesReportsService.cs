using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "employeesReports" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EmployeesReportsService : IEmployeesReportsService
	{
		private readonly RemoteMethodCaller selectSalaryReportByDepartmentsCaller;

		private readonly RemoteMethodCaller selectPersonalReportCaller;

		internal EmployeesReportsService()
		{
			selectSalaryReportByDepartmentsCaller = new RemoteMethodCaller("employeesReports", "selectSalaryReportByDepartments");
			selectSalaryReportByDepartmentsCaller.AddArg("dateInterval", typeof(DateInterval));
			selectSalaryReportByDepartmentsCaller.AddArg("selectedDepartment", typeof(HashSet<DepartmentEntity>));
			selectSalaryReportByDepartmentsCaller.AddArg("flag", typeof(bool));
			selectPersonalReportCaller = new RemoteMethodCaller("employeesReports", "selectPersonalReport");
			selectPersonalReportCaller.AddArg("currentUser", typeof(User));
			selectPersonalReportCaller.AddArg("dateInterval", typeof(DateInterval));
			selectPersonalReportCaller.AddArg("chainOrRmsDepartmentsNullableSet", typeof(HashSet<DepartmentEntity>));
		}

		public IServiceMethodCall<SalaryReport> SelectSalaryReportByDepartments(DateInterval dateInterval, HashSet<DepartmentEntity> selectedDepartment, bool flag)
		{
			return selectSalaryReportByDepartmentsCaller.CreateCall<SalaryReport>(new object[] { dateInterval, selectedDepartment, flag });
		}

		public IServiceMethodCall<PersonalReport> SelectPersonalReport(User currentUser, DateInterval dateInterval, HashSet<DepartmentEntity> chainOrRmsDepartmentsNullableSet)
		{
			return selectPersonalReportCaller.CreateCall<PersonalReport>(new object[] { currentUser, dateInterval, chainOrRmsDepartmentsNullableSet });
		}
	}
}
