using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of Massa-K scales.</summary>
    [DataClass("MassaScaleDriver")]
    public class MassaScaleDriver : ScaleDeviceDriver
    {
        public MassaScaleDriver()
        {
        }
    }
}
