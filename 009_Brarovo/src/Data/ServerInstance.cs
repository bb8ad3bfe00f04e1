using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// This server in the replication: whether it is registered at a master server, the chain
    /// department it is registered as, and its node. The company's single entity of its kind;
    /// before it is loaded, an unregistered server without a department.
    /// </summary>
    [RootEntity, DataClass("ServerInstance")]
    public class ServerInstance : PersistedEntity
    {
        private bool registered;

        private DepartmentEntity department;

        private ServerNode currentNode = new ServerNode();

        // Защищенный конструктор только для ORM.
        protected ServerInstance()
        {
        }

        public ServerInstance(Guid id)
            : base(id)
        {
        }

        public static ServerInstance INSTANCE
        {
            get { return EntityManager.INSTANCE.GetSingleton<ServerInstance>() ?? new ServerInstance(Guid.Empty); }
        }

        public bool Registered
        {
            get { return registered; }
            set { registered = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public ServerNode CurrentNode
        {
            get { return currentNode; }
            set { currentNode = value; }
        }
    }
}
