using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrimFRDriverSettings")]
    public class PrimFRDriverSettings : DeviceSettings
    {
        private int portNumber;

        private int baudRate;

        public PrimFRDriverSettings()
        {
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }
    }
}
