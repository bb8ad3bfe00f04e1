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
			buildPurchasesDeviationsReportCaller.AddArg("selectedSuppliers", typeof(HashSet<User>));
			buildPurchasesDeviationsReportCaller.AddArg("selectedStores", typeof(HashSet<Store>));
			buildPurchasesDeviationsReportCaller.AddArg("deviationFilter", typeof(HashSet<OrderDeviationType>));
			buildInternalPurchasesDeviationsReportCaller = new RemoteMethodCaller("edi", "buildInternalPurchasesDeviationsReport");
			buildInternalPurchasesDeviationsReportCaller.AddArg("date", typeof(DateTime?));
			buildInternalPurchasesDeviationsReportCaller.AddArg("date2", typeof(DateTime?));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedExecutors", typeof(HashSet<DepartmentEntity>));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedCustomers", typeof(HashSet<Store>));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedFranchiseCustomer", typeof(HashSet<User>));
			buildInternalPurchasesDeviationsReportCaller.AddArg("selectedDeviationType", typeof(HashSet<OrderDeviationType>));
		}

		public IServiceMethodCall<ICollection<PurchasesDeviationsReportItem>> BuildPurchasesDeviationsReport(DateTime date, DateTime date2, HashSet<User> selectedSuppliers, HashSet<Store> selectedStores, HashSet<OrderDeviationType> deviationFilter)
		{
			return buildPurchasesDeviationsReportCaller.CreateCall<ICollection<PurchasesDeviationsReportItem>>(new object[] { date, date2, selectedSuppliers, selectedStores, deviationFilter });
		}

		public IServiceMethodCall<List<PurchasesDeviationsReportInternalItem>> BuildInternalPurchasesDeviationsReport(DateTime? date, DateTime? date2, HashSet<DepartmentEntity> selectedExecutors, HashSet<Store> selectedCustomers, HashSet<User> selectedFranchiseCustomer, HashSet<OrderDeviationType> selectedDeviationType)
		{
			return buildInternalPurchasesDeviationsReportCaller.CreateCall<List<PurchasesDeviationsReportInternalItem>>(new object[] { date, date2, selectedExecutors, selectedCustomers, selectedFranchiseCustomer, selectedDeviationType });
		}
	}
}
