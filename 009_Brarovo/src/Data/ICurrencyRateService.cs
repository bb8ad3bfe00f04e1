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
		IServiceMethodCall<ICollection<CurrencyRate>> GetRates(DateTime? dateFrom, DateTime? dateTo, CurrencyEntity currency);

		IServiceMethodCall<object> ApplyChanges(ICollection<CurrencyRate> toInsert, ICollection<CurrencyRate> toUpdate, ICollection<CurrencyRate> toDelete);
	}
}
