using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "replicationSlaveServer" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ReplicationSlaveServerService : IReplicationSlaveServerService
	{
		private readonly RemoteMethodCaller getRemoteServerSettingsCaller;

		private readonly RemoteMethodCaller connectToMasterServerCaller;

		private readonly RemoteMethodCaller disconnectFromMasterServerCaller;

		private readonly RemoteMethodCaller runForcedReplicationCaller;

		internal ReplicationSlaveServerService()
		{
			getRemoteServerSettingsCaller = new RemoteMethodCaller("replicationSlaveServer", "getRemoteServerSettings");
			connectToMasterServerCaller = new RemoteMethodCaller("replicationSlaveServer", "connectToMasterServer");
			connectToMasterServerCaller.AddArg("arg0", typeof(RemoteServerSettings));
			connectToMasterServerCaller.AddArg("brarovoTextDepartmentId", typeof(string));
			disconnectFromMasterServerCaller = new RemoteMethodCaller("replicationSlaveServer", "disconnectFromMasterServer");
			runForcedReplicationCaller = new RemoteMethodCaller("replicationSlaveServer", "runForcedReplication");
		}

		public IServiceMethodCall<RemoteServerStatus> GetRemoteServerSettings()
		{
			return getRemoteServerSettingsCaller.CreateCall<RemoteServerStatus>(new object[0]);
		}

		public IServiceMethodCall<SlaveServerRegistrationResult> ConnectToMasterServer(RemoteServerSettings arg0, string brarovoTextDepartmentId)
		{
			return connectToMasterServerCaller.CreateCall<SlaveServerRegistrationResult>(new object[] { arg0, brarovoTextDepartmentId });
		}

		public IServiceMethodCall<SlaveServerRegistrationResult> DisconnectFromMasterServer()
		{
			return disconnectFromMasterServerCaller.CreateCall<SlaveServerRegistrationResult>(new object[0]);
		}

		public IServiceMethodCall<BackRegistrationResult> RunForcedReplication()
		{
			return runForcedReplicationCaller.CreateCall<BackRegistrationResult>(new object[0]);
		}
	}
}
