using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "edi" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EdiService : IEdiService
	{
		private readonly RemoteMethodCaller buildPurchasesDeviationsReportCaller;

		private readonly RemoteMethodCaller buildInternalPurchasesDeviationsReportCaller;

		internal EdiService()
		{
			buildPurchasesDeviationsReportCaller = new RemoteMethodCaller("edi", "buildPurchasesDeviationsReport");
			buildPurchasesDeviationsReportCaller.AddArg("date", typeof(DateTime));
			buildPurchasesDeviationsReportCaller.AddArg("date2", typeof(DateTime));
			buildPurchasesDeviationsReportCaller.AddArg("selectedSuppliers", typeof(object));
			buildPurchasesDeviationsReportCaller.AddArg("selectedStores", typeof(object));
			buildPurchasesDeviationsReportCaller.AddArg("deviationFilter", typeof(HashSet<OrderDeviationType>));
			buildInternalPurchasesDeviationsReportCaller = new RemoteMethodCaller("edi", "buildInternalPurchasesDeviationsReport");
			buildInternalPurchasesDeviationsReportCaller.AddArg("date", typeof(DateTime?));
			buildInternalPurchasesDeviationsReportCaller.AddArg("date2", typeof(DateTime?));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedExecutors", typeof(object));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedCustomers", typeof(object));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedFranchiseCustomer", typeof(object));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedDeviationType", typeof(HashSet<OrderDeviationType>));
		}

		public IServiceMethodCall<object> BuildPurchasesDeviationsReport(DateTime date, DateTime date2, object selectedSuppliers, object selectedStores, HashSet<OrderDeviationType> deviationFilter)
		{
			return buildPurchasesDeviationsReportCaller.CreateCall<object>(new object[] { date, date2, selectedSuppliers, selectedStores, deviationFilter });
		}

		public IServiceMethodCall<object> BuildInternalPurchasesDeviationsReport(DateTime? date, DateTime? date2, object selectedExecutors, object selectedCustomers, object selectedFranchiseCustomer, HashSet<OrderDeviationType> selectedDeviationType)
		{
			return buildInternalPurchasesDeviationsReportCaller.CreateCall<object>(new object[] { date, date2, selectedExecutors, selectedCustomers, selectedFranchiseCustomer, selectedDeviationType });
		}
	}
}
