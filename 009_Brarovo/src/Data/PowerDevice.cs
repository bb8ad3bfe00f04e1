using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PowerDevice")]
    public class PowerDevice : AgentDevice
    {
        private object tableChannelMap;

        // Защищенный конструктор только для ORM.
        protected PowerDevice()
        {
        }

        public PowerDevice(Guid id)
            : base(id)
        {
        }

        public object TableChannelMap
        {
            get { return tableChannelMap; }
            set { tableChannelMap = value; }
        }
    }
}
