using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "currency" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CurrencyService : ICurrencyService
	{
		private readonly RemoteMethodCaller saveCurrencyCaller;

		private readonly RemoteMethodCaller saveCurrencyEntityCaller;

		private readonly RemoteMethodCaller deleteOrRestoreCaller;

		internal CurrencyService()
		{
			saveCurrencyCaller = new RemoteMethodCaller("currency", "saveCurrency");
			saveCurrencyCaller.AddArg("arg0", typeof(object));
			saveCurrencyEntityCaller = new RemoteMethodCaller("currency", "saveCurrencyEntity");
			saveCurrencyEntityCaller.AddArg("currencyEntity", typeof(object));
			deleteOrRestoreCaller = new RemoteMethodCaller("currency", "deleteOrRestore");
			deleteOrRestoreCaller.AddArg("currencyEntity", typeof(CurrencyEntity));
			deleteOrRestoreCaller.AddArg("flag", typeof(bool));
		}

		public IServiceMethodCall<object> SaveCurrency(object arg0)
		{
			return saveCurrencyCaller.CreateCall<object>(new object[] { arg0 });
		}

		public IServiceMethodCall<object> SaveCurrencyEntity(object currencyEntity)
		{
			return saveCurrencyEntityCaller.CreateCall<object>(new object[] { currencyEntity });
		}

		public IServiceMethodCall<object> DeleteOrRestore(CurrencyEntity currencyEntity, bool flag)
		{
			return deleteOrRestoreCaller.CreateCall<object>(new object[] { currencyEntity, flag });
		}
	}
}
