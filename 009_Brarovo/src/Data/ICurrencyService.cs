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
		IServiceMethodCall<object> SaveCurrency(object arg0);

		IServiceMethodCall<object> SaveCurrencyEntity(object currencyEntity);

		IServiceMethodCall<object> DeleteOrRestore(object arg0, bool flag);
	}
}
