using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AzimuthPrimDriverSettings")]
    public class AzimuthPrimDriverSettings : DeviceSettings
    {
        private int portNumber;

        private int baudRate;

        public AzimuthPrimDriverSettings()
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
