using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The one stored state of the replication with the chain's web office: the address of its
    /// web site.
    /// </summary>
    [RootEntity, DataClass("UocReplicationState")]
    public class UocReplicationState : PersistedEntity
    {
        private string braratroWebAddress;

        // Защищенный конструктор только для ORM.
        protected UocReplicationState()
        {
        }

        public UocReplicationState(Guid id)
            : base(id)
        {
        }

        public string BraratroWebAddress
        {
            get { return braratroWebAddress; }
            set { braratroWebAddress = value; }
        }
    }
}
