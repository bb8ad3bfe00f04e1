using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "cashFlowReport" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CashFlowReportService : ICashFlowReportService
	{
		private readonly RemoteMethodCaller buildCashFlowReportCaller;

		internal CashFlowReportService()
		{
			buildCashFlowReportCaller = new RemoteMethodCaller("cashFlowReport", "buildCashFlowReport");
			buildCashFlowReportCaller.AddArg("dateFrom", typeof(DateTime));
			buildCashFlowReportCaller.AddArg("date", typeof(DateTime));
			buildCashFlowReportCaller.AddArg("departments", typeof(List<DepartmentEntity>));
		}

		public IServiceMethodCall<Report> BuildCashFlowReport(DateTime dateFrom, DateTime date, List<DepartmentEntity> departments)
		{
			return buildCashFlowReportCaller.CreateCall<Report>(new object[] { dateFrom, date, departments });
		}
	}
}
