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
	/// The server's "currency" service as the client calls it.
	/// </summary>
	public interface ICurrencyService
	{
		IServiceMethodCall<object> SaveCurrency(Currency currency);

		IServiceMethodCall<object> SaveCurrencyEntity(ByValue<CurrencyEntity> currencyEntity);

		IServiceMethodCall<object> DeleteOrRestore(CurrencyEntity currencyEntity, bool flag);
	}
}
