using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "storeReports" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class StoreReportsService : IStoreReportsService
	{
		private readonly RemoteMethodCaller getCounteragentReportCaller;

		private readonly RemoteMethodCaller getChequeReportCaller;

		private readonly RemoteMethodCaller getCalculationCardReportsCaller;

		private readonly RemoteMethodCaller removeStoreReportManagerSetupCaller;

		private readonly RemoteMethodCaller addStoreReportManagerSetupCaller;

		internal StoreReportsService()
		{
			getCounteragentReportCaller = new RemoteMethodCaller("storeReports", "getCounteragentReport");
			getCounteragentReportCaller.AddArg("dateFrom", typeof(DateTime));
			getCounteragentReportCaller.AddArg("dateTo", typeof(DateTime));
			getCounteragentReportCaller.AddArg("user", typeof(User));
			getChequeReportCaller = new RemoteMethodCaller("storeReports", "getChequeReport");
			getChequeReportCaller.AddArg("dateInterval", typeof(DateInterval));
			getChequeReportCaller.AddArg("detalizationType", typeof(ChequeReportDetalizationType));
			getChequeReportCaller.AddArg("typeOrderType", typeof(ChequeReportOrderType));
			getChequeReportCaller.AddArg("groups", typeof(HashSet<Group>));
			getCalculationCardReportsCaller = new RemoteMethodCaller("storeReports", "getCalculationCardReports");
			getCalculationCardReportsCaller.AddArg("department", typeof(DepartmentEntity));
			getCalculationCardReportsCaller.AddArg("printedProducts", typeof(List<Product>));
			getCalculationCardReportsCaller.AddArg("dateFrom", typeof(DateTime));
			getCalculationCardReportsCaller.AddArg("dateTo", typeof(DateTime));
			removeStoreReportManagerSetupCaller = new RemoteMethodCaller("storeReports", "removeStoreReportManagerSetup");
			removeStoreReportManagerSetupCaller.AddArg("name", typeof(string));
			removeStoreReportManagerSetupCaller.AddArg("reportType", typeof(StoreReportManagerSetupType));
			addStoreReportManagerSetupCaller = new RemoteMethodCaller("storeReports", "addStoreReportManagerSetup");
			addStoreReportManagerSetupCaller.AddArg("name", typeof(string));
			addStoreReportManagerSetupCaller.AddArg("saveLayout", typeof(string));
			addStoreReportManagerSetupCaller.AddArg("userCreator", typeof(User));
			addStoreReportManagerSetupCaller.AddArg("isShared", typeof(bool));
			addStoreReportManagerSetupCaller.AddArg("reportType", typeof(StoreReportManagerSetupType));
		}

		public IServiceMethodCall<CounteragentReport> GetCounteragentReport(DateTime dateFrom, DateTime dateTo, User user)
		{
			return getCounteragentReportCaller.CreateCall<CounteragentReport>(new object[] { dateFrom, dateTo, user });
		}

		public IServiceMethodCall<ChequeReport> GetChequeReport(DateInterval dateInterval, ChequeReportDetalizationType detalizationType, ChequeReportOrderType typeOrderType, HashSet<Group> groups)
		{
			return getChequeReportCaller.CreateCall<ChequeReport>(new object[] { dateInterval, detalizationType, typeOrderType, groups });
		}

		public IServiceMethodCall<List<OP1ReportData>> GetCalculationCardReports(DepartmentEntity department, List<Product> printedProducts, DateTime dateFrom, DateTime dateTo)
		{
			return getCalculationCardReportsCaller.CreateCall<List<OP1ReportData>>(new object[] { department, printedProducts, dateFrom, dateTo });
		}

		public IServiceMethodCall<object> RemoveStoreReportManagerSetup(string name, StoreReportManagerSetupType reportType)
		{
			return removeStoreReportManagerSetupCaller.CreateCall<object>(new object[] { name, reportType });
		}

		public IServiceMethodCall<object> AddStoreReportManagerSetup(string name, string saveLayout, User userCreator, bool isShared, StoreReportManagerSetupType reportType)
		{
			return addStoreReportManagerSetupCaller.CreateCall<object>(new object[] { name, saveLayout, userCreator, isShared, reportType });
		}
	}
}
