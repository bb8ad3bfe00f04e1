using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "currencyRate" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CurrencyRateService : ICurrencyRateService
	{
		private readonly RemoteMethodCaller getRatesCaller;

		private readonly RemoteMethodCaller applyChangesCaller;

		internal CurrencyRateService()
		{
			getRatesCaller = new RemoteMethodCaller("currencyRate", "getRates");
			getRatesCaller.AddArg("dateFrom", typeof(DateTime?));
			getRatesCaller.AddArg("dateTo", typeof(DateTime?));
			getRatesCaller.AddArg("currency", typeof(CurrencyEntity));
			applyChangesCaller = new RemoteMethodCaller("currencyRate", "applyChanges");
			applyChangesCaller.AddArg("toInsert", typeof(ICollection<CurrencyRate>));
			applyChangesCaller.AddArg("toUpdate", typeof(ICollection<CurrencyRate>));
			applyChangesCaller.AddArg("toDelete", typeof(ICollection<CurrencyRate>));
		}

		public IServiceMethodCall<ICollection<CurrencyRate>> GetRates(DateTime? dateFrom, DateTime? dateTo, CurrencyEntity currency)
		{
			return getRatesCaller.CreateCall<ICollection<CurrencyRate>>(new object[] { dateFrom, dateTo, currency });
		}

		public IServiceMethodCall<object> ApplyChanges(ICollection<CurrencyRate> toInsert, ICollection<CurrencyRate> toUpdate, ICollection<CurrencyRate> toDelete)
		{
			return applyChangesCaller.CreateCall<object>(new object[] { toInsert, toUpdate, toDelete });
		}
	}
}
