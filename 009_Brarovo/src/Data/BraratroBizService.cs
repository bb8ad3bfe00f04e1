using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "braratroBiz" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class BraratroBizService : IBraratroBizService
	{
		private readonly RemoteMethodCaller getCheckExchangeCaller;

		internal BraratroBizService()
		{
			getCheckExchangeCaller = new RemoteMethodCaller("braratroBiz", "getCheckExchange");
		}

		public IServiceMethodCall<CheckExchange> GetCheckExchange()
		{
			return getCheckExchangeCaller.CreateCall<CheckExchange>(new object[0]);
		}
	}
}
