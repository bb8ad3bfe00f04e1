using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OposDeviceList")]
    public class OposDeviceList : AgentPostResult
    {
        private List<string> oposDevices = new List<string>();

        public OposDeviceList()
        {
        }

        public List<string> OposDevices
        {
            get { return oposDevices; }
            set { oposDevices = value; }
        }
    }
}
