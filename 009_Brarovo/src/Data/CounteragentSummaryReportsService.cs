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
			selectClientSummaryReportCaller.AddArg("dateTime", typeof(object));
			selectClientSummaryReportCaller.AddArg("checkedDepartments", typeof(List<DepartmentEntity>));
			selectSupplierSummaryReportCaller = new RemoteMethodCaller("counteragentSummaryReports", "selectSupplierSummaryReport");
			selectSupplierSummaryReportCaller.AddArg("dateTime", typeof(object));
			selectSupplierSummaryReportCaller.AddArg("checkedDepartments", typeof(List<DepartmentEntity>));
			selectEmployeeSummaryReportCaller = new RemoteMethodCaller("counteragentSummaryReports", "selectEmployeeSummaryReport");
			selectEmployeeSummaryReportCaller.AddArg("dateTime", typeof(object));
			selectEmployeeSummaryReportCaller.AddArg("callRoles", typeof(HashSet<Role>));
			selectEmployeeSummaryReportCaller.AddArg("arg2", typeof(object));
			selectEmployeeSummaryReportCaller.AddArg("checkedDepartments", typeof(List<DepartmentEntity>));
		}

		public IServiceMethodCall<object> SelectClientSummaryReport(object dateTime, List<DepartmentEntity> checkedDepartments)
		{
			return selectClientSummaryReportCaller.CreateCall<object>(new object[] { dateTime, checkedDepartments });
		}

		public IServiceMethodCall<object> SelectSupplierSummaryReport(object dateTime, List<DepartmentEntity> checkedDepartments)
		{
			return selectSupplierSummaryReportCaller.CreateCall<object>(new object[] { dateTime, checkedDepartments });
		}

		public IServiceMethodCall<object> SelectEmployeeSummaryReport(object dateTime, HashSet<Role> callRoles, object arg2, List<DepartmentEntity> checkedDepartments)
		{
			return selectEmployeeSummaryReportCaller.CreateCall<object>(new object[] { dateTime, callRoles, arg2, checkedDepartments });
		}
	}
}
