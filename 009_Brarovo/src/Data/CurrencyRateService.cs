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
			applyChangesCaller.AddArg("toInsert", typeof(object));
			applyChangesCaller.AddArg("toUpdate", typeof(object));
			applyChangesCaller.AddArg("toDelete", typeof(object));
		}

		public IServiceMethodCall<object> GetRates(DateTime? dateFrom, DateTime? dateTo, CurrencyEntity currency)
		{
			return getRatesCaller.CreateCall<object>(new object[] { dateFrom, dateTo, currency });
		}

		public IServiceMethodCall<object> ApplyChanges(object toInsert, object toUpdate, object toDelete)
		{
			return applyChangesCaller.CreateCall<object>(new object[] { toInsert, toUpdate, toDelete });
		}
	}
}
