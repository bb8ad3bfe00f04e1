using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of Shtrih-Print label scales.</summary>
    [DataClass("ShtrihPrintScaleDriver")]
    public class ShtrihPrintScaleDriver : ScaleDeviceDriver
    {
        public ShtrihPrintScaleDriver()
        {
        }
    }
}
