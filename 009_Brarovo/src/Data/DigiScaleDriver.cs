using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of Digi scales.</summary>
    [DataClass("DigiScaleDriver")]
    public class DigiScaleDriver : ScaleDeviceDriver
    {
        public DigiScaleDriver()
        {
        }
    }
}
