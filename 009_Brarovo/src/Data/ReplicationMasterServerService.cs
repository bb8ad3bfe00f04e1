using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "replicationMasterServer" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ReplicationMasterServerService : IReplicationMasterServerService
	{
		private readonly RemoteMethodCaller addReplicationConfigCaller;

		private readonly RemoteMethodCaller updateReplicationConfigCaller;

		private readonly RemoteMethodCaller removeReplicationConfigCaller;

		private readonly RemoteMethodCaller restoreReplicationConfigCaller;

		private readonly RemoteMethodCaller forcedUnregistedDepartmentCaller;

		private readonly RemoteMethodCaller getReplicationLogCaller;

		private readonly RemoteMethodCaller updateRMSInstanceToForceReplicationCaller;

		private readonly RemoteMethodCaller updateAllowReplicationSchedulesCaller;

		internal ReplicationMasterServerService()
		{
			addReplicationConfigCaller = new RemoteMethodCaller("replicationMasterServer", "addReplicationConfig");
			addReplicationConfigCaller.AddArg("replicationConfig", typeof(object));
			updateReplicationConfigCaller = new RemoteMethodCaller("replicationMasterServer", "updateReplicationConfig");
			updateReplicationConfigCaller.AddArg("replicationConfig", typeof(object));
			removeReplicationConfigCaller = new RemoteMethodCaller("replicationMasterServer", "removeReplicationConfig");
			removeReplicationConfigCaller.AddArg("replicationConfigId", typeof(Guid));
			restoreReplicationConfigCaller = new RemoteMethodCaller("replicationMasterServer", "restoreReplicationConfig");
			restoreReplicationConfigCaller.AddArg("replicationConfigId", typeof(Guid));
			forcedUnregistedDepartmentCaller = new RemoteMethodCaller("replicationMasterServer", "forcedUnregistedDepartment");
			forcedUnregistedDepartmentCaller.AddArg("departmentEntity", typeof(DepartmentEntity));
			getReplicationLogCaller = new RemoteMethodCaller("replicationMasterServer", "getReplicationLog");
			getReplicationLogCaller.AddArg("department", typeof(Department));
			updateRMSInstanceToForceReplicationCaller = new RemoteMethodCaller("replicationMasterServer", "updateRMSInstanceToForceReplication");
			updateRMSInstanceToForceReplicationCaller.AddArg("list", typeof(List<Department>));
			updateRMSInstanceToForceReplicationCaller.AddArg("isForcedReplication", typeof(bool));
			updateAllowReplicationSchedulesCaller = new RemoteMethodCaller("replicationMasterServer", "updateAllowReplicationSchedules");
			updateAllowReplicationSchedulesCaller.AddArg("newState", typeof(bool));
		}

		public IServiceMethodCall<ReplicationMasterServerResult> AddReplicationConfig(ByValue<ReplicationConfig> replicationConfig)
		{
			return addReplicationConfigCaller.CreateCall<ReplicationMasterServerResult>(new object[] { replicationConfig });
		}

		public IServiceMethodCall<ReplicationMasterServerResult> UpdateReplicationConfig(ByValue<ReplicationConfig> replicationConfig)
		{
			return updateReplicationConfigCaller.CreateCall<ReplicationMasterServerResult>(new object[] { replicationConfig });
		}

		public IServiceMethodCall<bool> RemoveReplicationConfig(Guid replicationConfigId)
		{
			return removeReplicationConfigCaller.CreateCall<bool>(new object[] { replicationConfigId });
		}

		public IServiceMethodCall<bool> RestoreReplicationConfig(Guid replicationConfigId)
		{
			return restoreReplicationConfigCaller.CreateCall<bool>(new object[] { replicationConfigId });
		}

		public IServiceMethodCall<SlaveRegistrationStatus> ForcedUnregistedDepartment(DepartmentEntity departmentEntity)
		{
			return forcedUnregistedDepartmentCaller.CreateCall<SlaveRegistrationStatus>(new object[] { departmentEntity });
		}

		public IServiceMethodCall<List<ReplicationEvent>> GetReplicationLog(Department department)
		{
			return getReplicationLogCaller.CreateCall<List<ReplicationEvent>>(new object[] { department });
		}

		public IServiceMethodCall<object> UpdateRMSInstanceToForceReplication(List<Department> list, bool isForcedReplication)
		{
			return updateRMSInstanceToForceReplicationCaller.CreateCall<object>(new object[] { list, isForcedReplication });
		}

		public IServiceMethodCall<object> UpdateAllowReplicationSchedules(bool newState)
		{
			return updateAllowReplicationSchedulesCaller.CreateCall<object>(new object[] { newState });
		}
	}
}
