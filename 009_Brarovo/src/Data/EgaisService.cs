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
			checkUtmConnectionCaller.AddArg("fsRarId", typeof(string));
			checkUtmConnectionCaller.AddArg("url", typeof(string));
			checkUtmConnectionCaller.AddArg("terminalId", typeof(Guid));
			checkUtmConnectionCaller.AddArg("terminalName", typeof(string));
		}

		public IServiceMethodCall<object> ForceRefreshUtmData(object departmentId, object fsRarId)
		{
			return forceRefreshUtmDataCaller.CreateCall<object>(new object[] { departmentId, fsRarId });
		}

		public IServiceMethodCall<object> CheckUtmConnection(string fsRarId, string url, Guid? terminalId, string terminalName)
		{
			return checkUtmConnectionCaller.CreateCall<object>(new object[] { fsRarId, url, terminalId, terminalName });
		}
	}
}
