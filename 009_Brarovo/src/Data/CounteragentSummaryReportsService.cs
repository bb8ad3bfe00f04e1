using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "counteragentSummaryReports" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CounteragentSummaryReportsService : ICounteragentSummaryReportsService
	{
		private readonly RemoteMethodCaller selectClientSummaryReportCaller;

		private readonly RemoteMethodCaller selectSupplierSummaryReportCaller;

		private readonly RemoteMethodCaller selectEmployeeSummaryReportCaller;

		internal CounteragentSummaryReportsService()
		{
			selectClientSummaryReportCaller = new RemoteMethodCaller("counteragentSummaryReports", "selectClientSummaryReport");
			selectClientSummaryReportCaller.AddArg("dateTime", typeof(DateTime));
			selectClientSummaryReportCaller.AddArg("checkedDepartments", typeof(List<DepartmentEntity>));
			selectSupplierSummaryReportCaller = new RemoteMethodCaller("counteragentSummaryReports", "selectSupplierSummaryReport");
			selectSupplierSummaryReportCaller.AddArg("dateTime", typeof(DateTime));
			selectSupplierSummaryReportCaller.AddArg("checkedDepartments", typeof(List<DepartmentEntity>));
			selectEmployeeSummaryReportCaller = new RemoteMethodCaller("counteragentSummaryReports", "selectEmployeeSummaryReport");
			selectEmployeeSummaryReportCaller.AddArg("dateTime", typeof(DateTime));
			selectEmployeeSummaryReportCaller.AddArg("callRoles", typeof(HashSet<Role>));
			selectEmployeeSummaryReportCaller.AddArg("arg2", typeof(bool));
			selectEmployeeSummaryReportCaller.AddArg("checkedDepartments", typeof(List<DepartmentEntity>));
		}

		public IServiceMethodCall<CounteragentSummaryReport> SelectClientSummaryReport(DateTime dateTime, List<DepartmentEntity> checkedDepartments)
		{
			return selectClientSummaryReportCaller.CreateCall<CounteragentSummaryReport>(new object[] { dateTime, checkedDepartments });
		}

		public IServiceMethodCall<CounteragentSummaryReport> SelectSupplierSummaryReport(DateTime dateTime, List<DepartmentEntity> checkedDepartments)
		{
			return selectSupplierSummaryReportCaller.CreateCall<CounteragentSummaryReport>(new object[] { dateTime, checkedDepartments });
		}

		public IServiceMethodCall<CounteragentSummaryReport> SelectEmployeeSummaryReport(DateTime dateTime, HashSet<Role> callRoles, bool arg2, List<DepartmentEntity> checkedDepartments)
		{
			return selectEmployeeSummaryReportCaller.CreateCall<CounteragentSummaryReport>(new object[] { dateTime, callRoles, arg2, checkedDepartments });
		}
	}
}
