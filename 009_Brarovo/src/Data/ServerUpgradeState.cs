using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("ServerUpgradeState")]
    public class ServerUpgradeState : PersistedEntity
    {
        private ServerUpgradeStatus status;

        // Защищенный конструктор только для ORM.
        protected ServerUpgradeState()
        {
        }

        public ServerUpgradeState(Guid id)
            : base(id)
        {
        }

        public ServerUpgradeStatus Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
