using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PowerDevice")]
    public class PowerDevice : AgentDevice
    {
        private Dictionary<Table, int> tableChannelMap = new Dictionary<Table, int>();

        // Защищенный конструктор только для ORM.
        protected PowerDevice()
        {
        }

        public PowerDevice(Guid id)
            : base(id)
        {
        }

        public Dictionary<Table, int> TableChannelMap
        {
            get { return tableChannelMap; }
            set { tableChannelMap = value; }
        }
    }
}
