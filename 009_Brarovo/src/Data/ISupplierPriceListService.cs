using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "supplierPriceList" service as the client calls it.
	/// </summary>
	public interface ISupplierPriceListService
	{
		IServiceMethodCall<ICollection<SupplierPriceList>> GetBySuppliersAndDate(ICollection<Guid> guids, DateTime dateTime);

		IServiceMethodCall<object> DeletePriceList(Guid? id);

		IServiceMethodCall<PriceListSaveResult> UpdatePriceLists(ICollection<SupplierPriceList> prices, bool flag, bool saveWithErrors);
	}
}
