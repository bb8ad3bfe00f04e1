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
		IServiceMethodCall<object> CalculatePricesForCategory(object prices, object pricingStrategy);
	}
}
