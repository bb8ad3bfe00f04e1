using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PilotFP410KDriverSettings")]
    public class PilotFP410KDriverSettings : DeviceSettings
    {
        private int portNumber;

        public PilotFP410KDriverSettings()
        {
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }
    }
}
