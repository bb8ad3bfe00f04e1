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
			calculatePricesForCategoryCaller.AddArg("prices", typeof(object));
			calculatePricesForCategoryCaller.AddArg("pricingStrategy", typeof(object));
		}

		public IServiceMethodCall<object> CalculatePricesForCategory(object prices, object pricingStrategy)
		{
			return calculatePricesForCategoryCaller.CreateCall<object>(new object[] { prices, pricingStrategy });
		}
	}
}
