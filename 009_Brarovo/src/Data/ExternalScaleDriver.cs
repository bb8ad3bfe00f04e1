using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a scale served by an external program.</summary>
    [DataClass("ExternalScaleDriver")]
    public class ExternalScaleDriver : ScaleDeviceDriver
    {
        public ExternalScaleDriver()
        {
        }
    }
}
