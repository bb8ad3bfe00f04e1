using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "storeReports" service as the client calls it.
	/// </summary>
	public interface IStoreReportsService
	{
		IServiceMethodCall<object> GetCounteragentReport(DateTime dateFrom, DateTime dateTo, object arg2);

		IServiceMethodCall<object> GetChequeReport(DateInterval dateInterval, object detalizationType, object typeOrderType, object groups);

		IServiceMethodCall<object> GetCalculationCardReports(object department, object printedProducts, DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<object> RemoveStoreReportManagerSetup(string name, object reportType);

		IServiceMethodCall<object> AddStoreReportManagerSetup(object name, string saveLayout, object userCreator, object isShared, object reportType);
	}
}
