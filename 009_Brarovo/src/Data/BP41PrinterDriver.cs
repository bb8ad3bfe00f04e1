using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a BP-41 label printer.</summary>
    [DataClass("BP41PrinterDriver")]
    public class BP41PrinterDriver : ChequePrinterDriver
    {
        public BP41PrinterDriver()
        {
        }
    }
}
