using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "currencyRate" service as the client calls it.
	/// </summary>
	public interface ICurrencyRateService
	{
		IServiceMethodCall<ICollection<CurrencyRate>> GetRates(DateTime? dateFrom, DateTime? dateTo, CurrencyEntity currency);

		IServiceMethodCall<object> ApplyChanges(List<CurrencyRate> toInsert, object toUpdate, List<CurrencyRate> toDelete);
	}
}
