using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "edi" service as the client calls it.
	/// </summary>
	public interface IEdiService
	{
		IServiceMethodCall<ICollection<PurchasesDeviationsReportItem>> BuildPurchasesDeviationsReport(DateTime date, DateTime date2, HashSet<User> selectedSuppliers, HashSet<Store> selectedStores, HashSet<OrderDeviationType> deviationFilter);

		IServiceMethodCall<List<PurchasesDeviationsReportInternalItem>> BuildInternalPurchasesDeviationsReport(DateTime? date, DateTime? date2, HashSet<DepartmentEntity> selectedExecutors, HashSet<Store> selectedCustomers, HashSet<User> selectedFranchiseCustomer, HashSet<OrderDeviationType> selectedDeviationType);
	}
}
