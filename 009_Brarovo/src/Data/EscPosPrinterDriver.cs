using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of an ESC/POS cheque printer.</summary>
    [DataClass("EscPosPrinterDriver")]
    public class EscPosPrinterDriver : ChequePrinterDriver
    {
        public EscPosPrinterDriver()
        {
        }
    }
}
