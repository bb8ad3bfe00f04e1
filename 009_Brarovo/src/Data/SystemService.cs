using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "system" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class SystemService : ISystemService
	{
		private readonly RemoteMethodCaller getWatchdogCheckResultsCaller;

		internal SystemService()
		{
			getWatchdogCheckResultsCaller = new RemoteMethodCaller("system", "getWatchdogCheckResults");
		}

		public IServiceMethodCall<ICollection<CheckResult>> GetWatchdogCheckResults()
		{
			return getWatchdogCheckResultsCaller.CreateCall<ICollection<CheckResult>>(new object[0]);
		}
	}
}
