using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeviceTypeBase")]
    public class DeviceTypeBase
    {
        private string javaDevice;

        private string deviceTypeName;

        private bool allowsVirtualDevices;

        public DeviceTypeBase()
        {
        }

        public bool AllowsVirtualDevices
        {
            get { return allowsVirtualDevices; }
            set { allowsVirtualDevices = value; }
        }

        public object CreateDevice(object arg0, object arg1, object arg2, object arg3)
        {
            return default(object);
        }

        public void CreateDeviceList(object arg0)
        {
        }

        public string DeviceTypeName
        {
            get { return deviceTypeName; }
            set { deviceTypeName = value; }
        }

        public IEnumerable<AgentDevice> GetRegisteredDevices()
        {
            return default(IEnumerable<AgentDevice>);
        }

        public string JavaDevice
        {
            get { return javaDevice; }
            set { javaDevice = value; }
        }

        /// <summary>
        /// Lets the subscriber listen to the entities of this device type.
        /// </summary>
        public virtual void SubscribeEntityListener(IEntityListenerSubscriber subscriber)
        {
        }
    }
}
