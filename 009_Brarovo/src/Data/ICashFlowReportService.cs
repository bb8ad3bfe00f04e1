using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "cashFlowReport" service as the client calls it.
	/// </summary>
	public interface ICashFlowReportService
	{
		IServiceMethodCall<Report> BuildCashFlowReport(DateTime dateFrom, DateTime date, List<DepartmentEntity> departments);
	}
}
