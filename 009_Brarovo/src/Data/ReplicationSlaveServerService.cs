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
			connectToMasterServerCaller.AddArg("arg0", typeof(object));
			connectToMasterServerCaller.AddArg("brarovoTextDepartmentId", typeof(string));
			disconnectFromMasterServerCaller = new RemoteMethodCaller("replicationSlaveServer", "disconnectFromMasterServer");
			runForcedReplicationCaller = new RemoteMethodCaller("replicationSlaveServer", "runForcedReplication");
		}

		public IServiceMethodCall<object> GetRemoteServerSettings()
		{
			return getRemoteServerSettingsCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<object> ConnectToMasterServer(object arg0, string brarovoTextDepartmentId)
		{
			return connectToMasterServerCaller.CreateCall<object>(new object[] { arg0, brarovoTextDepartmentId });
		}

		public IServiceMethodCall<object> DisconnectFromMasterServer()
		{
			return disconnectFromMasterServerCaller.CreateCall<object>(new object[0]);
		}

		public IServiceMethodCall<object> RunForcedReplication()
		{
			return runForcedReplicationCaller.CreateCall<object>(new object[0]);
		}
	}
}
