using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of an OPOS fiscal register.</summary>
    [DataClass("OPOSRegisterDriver")]
    public class OPOSRegisterDriver : ChequePrinterDriver
    {
        public OPOSRegisterDriver()
        {
        }
    }
}
