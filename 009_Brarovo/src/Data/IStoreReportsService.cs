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
		IServiceMethodCall<CounteragentReport> GetCounteragentReport(DateTime dateFrom, DateTime dateTo, User user);

		IServiceMethodCall<ChequeReport> GetChequeReport(DateInterval dateInterval, ChequeReportDetalizationType detalizationType, ChequeReportOrderType typeOrderType, HashSet<Group> groups);

		IServiceMethodCall<List<OP1ReportData>> GetCalculationCardReports(DepartmentEntity department, List<Product> printedProducts, DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<object> RemoveStoreReportManagerSetup(string name, StoreReportManagerSetupType reportType);

		IServiceMethodCall<object> AddStoreReportManagerSetup(string name, string saveLayout, User userCreator, bool isShared, StoreReportManagerSetupType reportType);
	}
}
