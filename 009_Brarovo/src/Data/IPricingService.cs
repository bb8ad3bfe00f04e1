using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "pricing" service as the client calls it.
	/// </summary>
	public interface IPricingService
	{
		IServiceMethodCall<Dictionary<PriceListItemKey, decimal>> CalculatePricesForCategory(Dictionary<PriceListItemKey, decimal> prices, PricingStrategy pricingStrategy);
	}
}
