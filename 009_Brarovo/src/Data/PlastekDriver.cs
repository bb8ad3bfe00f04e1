using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a Plastek card processing terminal.</summary>
    [DataClass("PlastekDriver")]
    public class PlastekDriver : PrinterDriver
    {
        public PlastekDriver()
        {
        }
    }
}
