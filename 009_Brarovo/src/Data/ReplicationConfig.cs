using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ReplicationConfig")]
    public class ReplicationConfig : PersistedEntity
    {
        private ReplicationSchedule replicationSchedule;

        private ReplicationMode replicationMode;

        private string nameLocal;

        private string name;

        private List<ReplicationConfigDepartmentSpecific> departmentSpecific = new List<ReplicationConfigDepartmentSpecific>();

        // Защищенный конструктор только для ORM.
        public ReplicationConfig()
        {
        }

        public ReplicationConfig(Guid id)
            : base(id)
        {
        }

        public ReplicationConfig(object arg0, object arg1, object arg2)
        {
        }

        public List<ReplicationConfigDepartmentSpecific> DepartmentSpecific
        {
            get { return departmentSpecific; }
            set { departmentSpecific = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public ReplicationMode ReplicationMode
        {
            get { return replicationMode; }
            set { replicationMode = value; }
        }

        public ReplicationSchedule ReplicationSchedule
        {
            get { return replicationSchedule; }
            set { replicationSchedule = value; }
        }
    }
}
