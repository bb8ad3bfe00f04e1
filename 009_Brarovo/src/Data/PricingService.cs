using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "pricing" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class PricingService : IPricingService
	{
		private readonly RemoteMethodCaller calculatePricesForCategoryCaller;

		internal PricingService()
		{
			calculatePricesForCategoryCaller = new RemoteMethodCaller("pricing", "calculatePricesForCategory");
			calculatePricesForCategoryCaller.AddArg("prices", typeof(Dictionary<PriceListItemKey, decimal>));
			calculatePricesForCategoryCaller.AddArg("pricingStrategy", typeof(PricingStrategy));
		}

		public IServiceMethodCall<Dictionary<PriceListItemKey, decimal>> CalculatePricesForCategory(Dictionary<PriceListItemKey, decimal> prices, PricingStrategy pricingStrategy)
		{
			return calculatePricesForCategoryCaller.CreateCall<Dictionary<PriceListItemKey, decimal>>(new object[] { prices, pricingStrategy });
		}
	}
}
