using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Chain replication state (a singleton): whether scheduled replication is allowed and which
    /// departments a user asked to replicate now.
    /// </summary>
    [RootEntity, DataClass("ReplicationStateSettings")]
    public class ReplicationStateSettings : PersistedEntity
    {
        private bool allowSchedules;

        private Dictionary<Guid, ReplicationRequestInfo> departmentsToReplicateNow = new Dictionary<Guid, ReplicationRequestInfo>();

        // Защищенный конструктор только для ORM.
        protected ReplicationStateSettings()
        {
        }

        public ReplicationStateSettings(Guid id)
            : base(id)
        {
        }

        public bool AllowSchedules
        {
            get { return allowSchedules; }
            set { allowSchedules = value; }
        }

        /// <summary>Department id -> the pending request to replicate it now.</summary>
        public Dictionary<Guid, ReplicationRequestInfo> DepartmentsToReplicateNow
        {
            get { return departmentsToReplicateNow; }
            set { departmentsToReplicateNow = value; }
        }
    }
}
