using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a cheque printer or a fiscal register.</summary>
    [DataClass("ChequePrinterDriver")]
    public class ChequePrinterDriver : PrinterDriver, ICharCount
    {
        public ChequePrinterDriver()
        {
        }
    }
}
