using System;

namespace Brarovo.Data
{
    /// <summary>
    /// One driver a device type offers: how to create the driver and the settings it starts with.
    /// </summary>
    public class DriverSettingsInfo
    {
        public DriverSettingsInfo(Func<AgentDriver> createDriverDelegate, Func<DeviceSettings> createDriverSettingsDelegate)
        {
            CreateDriverDelegate = createDriverDelegate;
            CreateDriverSettingsDelegate = createDriverSettingsDelegate;
        }

        public Func<AgentDriver> CreateDriverDelegate { get; }

        public Func<DeviceSettings> CreateDriverSettingsDelegate { get; }
    }
}
