using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("HoistDriver")]
    public class HoistDriver : PrinterDriver
    {
        private string hostAddress;

        private int connectTimeoutInMs;

        public HoistDriver()
        {
        }

        public int ConnectTimeoutInMs
        {
            get { return connectTimeoutInMs; }
            set { connectTimeoutInMs = value; }
        }

        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }
    }
}
