using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "currency" service as the client calls it.
	/// </summary>
	public interface ICurrencyService
	{
		IServiceMethodCall<object> SaveCurrency(object arg0);

		IServiceMethodCall<object> SaveCurrencyEntity(object currencyEntity);

		IServiceMethodCall<object> DeleteOrRestore(CurrencyEntity currencyEntity, bool flag);
	}
}
