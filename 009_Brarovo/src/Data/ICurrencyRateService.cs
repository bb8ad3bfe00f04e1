using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "currencyRate" service as the client calls it.
	/// </summary>
	public interface ICurrencyRateService
	{
		IServiceMethodCall<object> GetRates(DateTime? dateFrom, DateTime? dateTo, CurrencyEntity currency);

		IServiceMethodCall<object> ApplyChanges(object toInsert, object toUpdate, object toDelete);
	}
}
