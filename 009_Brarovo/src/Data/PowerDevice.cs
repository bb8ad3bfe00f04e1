using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PowerDevice")]
    public class PowerDevice : PersistedEntity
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
