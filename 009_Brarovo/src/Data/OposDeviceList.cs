using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OposDeviceList")]
    public class OposDeviceList
    {
        private List<object> oposDevices;

        public OposDeviceList()
        {
        }

        public List<object> OposDevices
        {
            get { return oposDevices; }
            set { oposDevices = value; }
        }
    }
}
