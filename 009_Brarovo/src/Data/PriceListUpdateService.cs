using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "priceListUpdate" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class PriceListUpdateService : IPriceListUpdateService
	{
		private readonly RemoteMethodCaller getPriceListUpdateCaller;

		internal PriceListUpdateService()
		{
			getPriceListUpdateCaller = new RemoteMethodCaller("priceListUpdate", "getPriceListUpdate");
			getPriceListUpdateCaller.AddArg("number", typeof(int));
			getPriceListUpdateCaller.AddArg("arg1", typeof(object));
			getPriceListUpdateCaller.AddArg("date", typeof(DateTime));
			getPriceListUpdateCaller.AddArg("flag", typeof(bool));
			getPriceListUpdateCaller.AddArg("productDepartmentsMapForServer", typeof(HashSet<DepartmentEntity>));
			getPriceListUpdateCaller.AddArg("productsForServer", typeof(HashSet<Product>));
			getPriceListUpdateCaller.AddArg("priceListIds", typeof(HashSet<Guid>));
		}

		public IServiceMethodCall<PriceListUpdateDto> GetPriceListUpdate(int number, object arg1, DateTime date, bool flag, HashSet<DepartmentEntity> productDepartmentsMapForServer, HashSet<Product> productsForServer, HashSet<Guid> priceListIds)
		{
			return getPriceListUpdateCaller.CreateCall<PriceListUpdateDto>(new object[] { number, arg1, date, flag, productDepartmentsMapForServer, productsForServer, priceListIds });
		}
	}
}
