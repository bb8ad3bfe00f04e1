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
		IServiceMethodCall<RemoteServerStatus> GetRemoteServerSettings();

		IServiceMethodCall<SlaveServerRegistrationResult> ConnectToMasterServer(RemoteServerSettings arg0, string brarovoTextDepartmentId);

		IServiceMethodCall<SlaveServerRegistrationResult> DisconnectFromMasterServer();

		IServiceMethodCall<BackRegistrationResult> RunForcedReplication();
	}
}
