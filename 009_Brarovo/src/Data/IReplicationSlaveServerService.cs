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
	/// The server's "replicationSlaveServer" service as the client calls it.
	/// </summary>
	public interface IReplicationSlaveServerService
	{
		IServiceMethodCall<RemoteServerStatus> GetRemoteServerSettings();

		IServiceMethodCall<SlaveServerRegistrationResult> ConnectToMasterServer(RemoteServerSettings remoteServerSettings, string brarovoTextDepartmentId);

		IServiceMethodCall<SlaveServerRegistrationResult> DisconnectFromMasterServer();

		IServiceMethodCall<BackRegistrationResult> RunForcedReplication();
	}
}
