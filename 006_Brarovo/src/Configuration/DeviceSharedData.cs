using System;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    /// <summary>
    /// What the pages of the device wizard share: the agent, the device being set up and its
    /// driver, and the device type chosen (-1 while none is).
    /// </summary>
    public class DeviceSharedData
    {
        public DeviceSharedData()
        {
            DeviceTypeIndex = -1;
        }

        public Agent Agent { get; set; }

        public AgentInfo AgentInfo { get; set; }

        public AgentDevice Device { get; set; }

        public AgentDriver Driver { get; set; }

        public int DeviceTypeIndex { get; set; }

        /// <summary>
        /// Id of the device whose model is being changed; null for a new device.
        /// </summary>
        public Guid? PreviousDeviceId { get; set; }
    }
}
