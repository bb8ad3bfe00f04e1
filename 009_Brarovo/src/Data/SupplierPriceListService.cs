using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "supplierPriceList" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class SupplierPriceListService : ISupplierPriceListService
	{
		private readonly RemoteMethodCaller getBySuppliersAndDateCaller;

		private readonly RemoteMethodCaller deletePriceListCaller;

		private readonly RemoteMethodCaller updatePriceListsCaller;

		internal SupplierPriceListService()
		{
			getBySuppliersAndDateCaller = new RemoteMethodCaller("supplierPriceList", "getBySuppliersAndDate");
			getBySuppliersAndDateCaller.AddArg("guids", typeof(ICollection<Guid>));
			getBySuppliersAndDateCaller.AddArg("dateTime", typeof(DateTime));
			deletePriceListCaller = new RemoteMethodCaller("supplierPriceList", "deletePriceList");
			deletePriceListCaller.AddArg("id", typeof(Guid?));
			updatePriceListsCaller = new RemoteMethodCaller("supplierPriceList", "updatePriceLists");
			updatePriceListsCaller.AddArg("prices", typeof(ICollection<SupplierPriceList>));
			updatePriceListsCaller.AddArg("flag", typeof(bool));
			updatePriceListsCaller.AddArg("saveWithErrors", typeof(bool));
		}

		public IServiceMethodCall<ICollection<SupplierPriceList>> GetBySuppliersAndDate(ICollection<Guid> guids, DateTime dateTime)
		{
			return getBySuppliersAndDateCaller.CreateCall<ICollection<SupplierPriceList>>(new object[] { guids, dateTime });
		}

		public IServiceMethodCall<object> DeletePriceList(Guid? id)
		{
			return deletePriceListCaller.CreateCall<object>(new object[] { id });
		}

		public IServiceMethodCall<PriceListSaveResult> UpdatePriceLists(ICollection<SupplierPriceList> prices, bool flag, bool saveWithErrors)
		{
			return updatePriceListsCaller.CreateCall<PriceListSaveResult>(new object[] { prices, flag, saveWithErrors });
		}
	}
}
