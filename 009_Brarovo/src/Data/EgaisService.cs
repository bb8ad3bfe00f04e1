using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "egais" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class EgaisService : IEgaisService
	{
		private readonly RemoteMethodCaller forceRefreshUtmDataCaller;

		private readonly RemoteMethodCaller checkUtmConnectionCaller;

		internal EgaisService()
		{
			forceRefreshUtmDataCaller = new RemoteMethodCaller("egais", "forceRefreshUtmData");
			forceRefreshUtmDataCaller.AddArg("departmentId", typeof(object));
			forceRefreshUtmDataCaller.AddArg("fsRarId", typeof(object));
			checkUtmConnectionCaller = new RemoteMethodCaller("egais", "checkUtmConnection");
			checkUtmConnectionCaller.AddArg("fsRarId", typeof(object));
			checkUtmConnectionCaller.AddArg("url", typeof(object));
			checkUtmConnectionCaller.AddArg("terminalId", typeof(object));
			checkUtmConnectionCaller.AddArg("terminalName", typeof(object));
		}

		public IServiceMethodCall<object> ForceRefreshUtmData(object departmentId, object fsRarId)
		{
			return forceRefreshUtmDataCaller.CreateCall<object>(new object[] { departmentId, fsRarId });
		}

		public IServiceMethodCall<object> CheckUtmConnection(object fsRarId, object url, object terminalId, object terminalName)
		{
			return checkUtmConnectionCaller.CreateCall<object>(new object[] { fsRarId, url, terminalId, terminalName });
		}
	}
}
