using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Camera")]
    public class Camera : PersistedEntity
    {
        private List<Terminal> spyDevices = new List<Terminal>();

        private string nameLocal;

        private Guid? agentId;

        // Защищенный конструктор только для ORM.
        protected Camera()
        {
        }

        public Camera(Guid id)
            : base(id)
        {
        }

        public Guid? AgentId
        {
            get { return agentId; }
            set { agentId = value; }
        }

        public string NameLocal
        {
            get { return nameLocal; }
            set { nameLocal = value; }
        }

        public List<Terminal> SpyDevices
        {
            get { return spyDevices; }
            set { spyDevices = value; }
        }
    }
}
