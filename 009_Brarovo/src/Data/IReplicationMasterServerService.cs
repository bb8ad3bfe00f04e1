using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "replicationMasterServer" service as the client calls it.
	/// </summary>
	public interface IReplicationMasterServerService
	{
		IServiceMethodCall<ReplicationMasterServerResult> AddReplicationConfig(ByValue<ReplicationConfig> replicationConfig);

		IServiceMethodCall<ReplicationMasterServerResult> UpdateReplicationConfig(ByValue<ReplicationConfig> replicationConfig);

		IServiceMethodCall<bool> RemoveReplicationConfig(Guid replicationConfigId);

		IServiceMethodCall<bool> RestoreReplicationConfig(Guid replicationConfigId);

		IServiceMethodCall<SlaveRegistrationStatus> ForcedUnregistedDepartment(DepartmentEntity departmentEntity);

		IServiceMethodCall<List<ReplicationEvent>> GetReplicationLog(Department department);

		IServiceMethodCall<object> UpdateRMSInstanceToForceReplication(List<Department> list, bool isForcedReplication);

		IServiceMethodCall<object> UpdateAllowReplicationSchedules(bool newState);
	}
}
