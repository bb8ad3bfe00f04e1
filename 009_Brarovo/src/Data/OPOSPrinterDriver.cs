using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of an OPOS cheque printer.</summary>
    [DataClass("OPOSPrinterDriver")]
    public class OPOSPrinterDriver : ChequePrinterDriver
    {
        public OPOSPrinterDriver()
        {
        }
    
        public int OposFont0Width { get; set; }

        public int OposFont1Width { get; set; }

        public int OposFont2Width { get; set; }
    }
}
