using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "production" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ProductionService : IProductionService
	{
		private readonly RemoteMethodCaller getGoodsListConsideringWriteoffStrategyCaller;

		private readonly RemoteMethodCaller getGoodsListCaller;

		internal ProductionService()
		{
			getGoodsListConsideringWriteoffStrategyCaller = new RemoteMethodCaller("production", "getGoodsListConsideringWriteoffStrategy");
			getGoodsListConsideringWriteoffStrategyCaller.AddArg("date", typeof(DateTime));
			getGoodsListConsideringWriteoffStrategyCaller.AddArg("productsAndAmounts", typeof(Dictionary<Product, decimal>));
			getGoodsListConsideringWriteoffStrategyCaller.AddArg("recordsByStore", typeof(Store));
			getGoodsListCaller = new RemoteMethodCaller("production", "getGoodsList");
			getGoodsListCaller.AddArg("dt", typeof(DateTime));
			getGoodsListCaller.AddArg("orderMap", typeof(Dictionary<Product, decimal>));
			getGoodsListCaller.AddArg("store", typeof(Store));
		}

		public IServiceMethodCall<List<GoodRecord>> GetGoodsListConsideringWriteoffStrategy(DateTime date, Dictionary<Product, decimal> productsAndAmounts, Store recordsByStore)
		{
			return getGoodsListConsideringWriteoffStrategyCaller.CreateCall<List<GoodRecord>>(new object[] { date, productsAndAmounts, recordsByStore });
		}

		public IServiceMethodCall<List<GoodRecord>> GetGoodsList(DateTime dt, Dictionary<Product, decimal> orderMap, Store store)
		{
			return getGoodsListCaller.CreateCall<List<GoodRecord>>(new object[] { dt, orderMap, store });
		}
	}
}
