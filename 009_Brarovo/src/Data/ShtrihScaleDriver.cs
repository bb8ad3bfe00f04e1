using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of Shtrih scales.</summary>
    [DataClass("ShtrihScaleDriver")]
    public class ShtrihScaleDriver : ScaleDeviceDriver
    {
        public ShtrihScaleDriver()
        {
        }
    }
}
