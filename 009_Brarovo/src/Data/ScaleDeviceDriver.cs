using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a scale; the scale name is the model the driver talks to.</summary>
    [DataClass("ScaleDeviceDriver")]
    public class ScaleDeviceDriver : PrinterDriver
    {
        public ScaleDeviceDriver()
        {
        }
    
        public string ScaleName { get; set; }
    }
}
