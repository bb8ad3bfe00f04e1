using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a label printer on the ZPL II language.</summary>
    [DataClass("Zpl2PrinterDriver")]
    public class Zpl2PrinterDriver : ChequePrinterDriver
    {
        public Zpl2PrinterDriver()
        {
        }
    }
}
