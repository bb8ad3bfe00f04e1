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

        private string prompt;

        private List<DriverSettingsInfo> driverSettings = new List<DriverSettingsInfo>();

        /// <summary>
        /// The text shown above the list of this type's drivers when a device is added.
        /// </summary>
        public string Prompt
        {
            get { return prompt; }
            set { prompt = value; }
        }

        /// <summary>
        /// The drivers this type offers, each with its starting settings.
        /// </summary>
        public List<DriverSettingsInfo> DriverSettings
        {
            get { return driverSettings; }
            set { driverSettings = value; }
        }

        /// <summary>
        /// The driver of a device of this type that is declared but not connected.
        /// </summary>
        public DriverSettingsInfo NullDeviceDriverSettings { get; set; }

        /// <summary>
        /// A new device of this type on the given agent with the given driver and name.
        /// </summary>
        public AgentDevice CreateDevice(Guid id, Guid? agentId, AgentDriver driver, string name)
        {
            var device = NewDevice(id);
            device.AgentId = agentId;
            device.Driver = driver;
            device.NameLocal = name;
            return device;
        }

        /// <summary>
        /// An empty device of this type's entity class.
        /// </summary>
        protected virtual AgentDevice NewDevice(Guid id)
        {
            return new AgentDevice(id);
        }

        /// <summary>
        /// Lets the creator fill the list of this type's drivers (double dispatch on the type).
        /// </summary>
        public virtual void CreateDeviceList(Brarovo.Configuration.IDeviceListCreator creator)
        {
        }

        public string DeviceTypeName
        {
            get { return deviceTypeName; }
            set { deviceTypeName = value; }
        }

        /// <summary>
        /// The devices of this type known to the entity cache.
        /// </summary>
        public virtual IEnumerable<AgentDevice> GetRegisteredDevices()
        {
            return System.Linq.Enumerable.Empty<AgentDevice>();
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
