using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "information" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class InformationService : IInformationService
	{
		private readonly RemoteMethodCaller getServerUnixTimeInMillisCaller;

		private readonly RemoteMethodCaller getAgentDeltaCaller;

		internal InformationService()
		{
			getServerUnixTimeInMillisCaller = new RemoteMethodCaller("information", "getServerUnixTimeInMillis");
			getAgentDeltaCaller = new RemoteMethodCaller("information", "getAgentDelta");
			getAgentDeltaCaller.AddArg("id", typeof(Guid?));
		}

		public IServiceMethodCall<long> GetServerUnixTimeInMillis()
		{
			return getServerUnixTimeInMillisCaller.CreateCall<long>(new object[0]);
		}

		public IServiceMethodCall<long> GetAgentDelta(Guid? id)
		{
			return getAgentDeltaCaller.CreateCall<long>(new object[] { id });
		}
	}
}
