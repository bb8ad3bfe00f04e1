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
		IServiceMethodCall<object> BuildPurchasesDeviationsReport(DateTime date, DateTime date2, object selectedSuppliers, object selectedStores, HashSet<OrderDeviationType> deviationFilter);

		IServiceMethodCall<object> BuildInternalPurchasesDeviationsReport(DateTime? date, DateTime? date2, object selectedExecutors, object selectedCustomers, object selectedFranchiseCustomer, HashSet<OrderDeviationType> selectedDeviationType);
	}
}
