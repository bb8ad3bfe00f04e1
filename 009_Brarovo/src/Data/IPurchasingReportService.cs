using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "purchasingReport" service as the client calls it.
	/// </summary>
	public interface IPurchasingReportService
	{
		IServiceMethodCall<ICollection<PurchasingReportRecord>> BuildReport(DateTime date, DateTime date2, HashSet<User> selectedSuppliers, HashSet<Store> selectedStores);
	}
}
