using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A server of the replication as the chain sees it: the restaurant department it serves
    /// (none on the master).
    /// </summary>
    [DataClass("ServerNode")]
    public class ServerNode
    {
        private DepartmentEntity rmsDepartment;

        public DepartmentEntity RmsDepartment
        {
            get { return rmsDepartment; }
            set { rmsDepartment = value; }
        }
    }
}
