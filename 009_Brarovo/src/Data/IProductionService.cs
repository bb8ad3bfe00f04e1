using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "production" service as the client calls it.
	/// </summary>
	public interface IProductionService
	{
		IServiceMethodCall<List<GoodRecord>> GetGoodsListConsideringWriteoffStrategy(DateTime date, Dictionary<Product, decimal> productsAndAmounts, Store recordsByStore);

		IServiceMethodCall<List<GoodRecord>> GetGoodsList(DateTime dt, Dictionary<Product, decimal> orderMap, Store store);
	}
}
