using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Binds a replication config to one department.
    /// </summary>
    [DataClass("ReplicationConfigDepartmentSpecific")]
    public class ReplicationConfigDepartmentSpecific
    {
        private Guid departmentId;

        public ReplicationConfigDepartmentSpecific()
        {
        }

        public ReplicationConfigDepartmentSpecific(Guid departmentId)
        {
            this.departmentId = departmentId;
        }

        public Guid DepartmentId
        {
            get { return departmentId; }
            set { departmentId = value; }
        }
    }
}
