using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ServerUpgradeStatus")]
    public class ServerUpgradeStatus
    {
        public static readonly ServerUpgradeStatus IDLE = new ServerUpgradeStatus("IDLE");

        private readonly string name;

        private ServerUpgradeStatus(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
