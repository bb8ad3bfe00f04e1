using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "replicationSlaveServer" service as the client calls it.
	/// </summary>
	public interface IReplicationSlaveServerService
	{
		IServiceMethodCall<object> GetRemoteServerSettings();

		IServiceMethodCall<object> ConnectToMasterServer(object arg0, string brarovoTextDepartmentId);

		IServiceMethodCall<object> DisconnectFromMasterServer();

		IServiceMethodCall<object> RunForcedReplication();
	}
}
