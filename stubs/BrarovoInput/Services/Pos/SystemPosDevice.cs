// Stand-in for the Brarovo.Input raw keyboard / POS input library: the POS devices of this machine (none).
using System.Collections.Generic;

namespace Brarovo.Input.Processors.Services.Pos
{
    public static class SystemPosDevice
    {
        public static IEnumerable<ISystemPosDevice> EnumerateDevices(LocalDeviceType deviceType)
        {
            return new ISystemPosDevice[0];
        }
    }
}
