using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("CashDrawerDevice")]
    public class CashDrawerDevice : PersistedEntity
    {
        private object driver;

        private Guid agentId;

        // Защищенный конструктор только для ORM.
        protected CashDrawerDevice()
        {
        }

        public CashDrawerDevice(Guid id)
            : base(id)
        {
        }

        public Guid AgentId
        {
            get { return agentId; }
            set { agentId = value; }
        }

        public object Driver
        {
            get { return driver; }
            set { driver = value; }
        }
    }
}
