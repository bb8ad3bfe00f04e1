using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Which test the agent runs on a device: its usual test or, for printers, the calibration rectangle.
    /// </summary>
    [DataClass("DeviceTestKind")]
    public enum DeviceTestKind
    {
        DEFAULT,
        PRINT_RECTANGLE_CALIBRATION
    }
}
