using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a cash register served by an external program.</summary>
    [DataClass("ExternalCashRegisterDriver")]
    public class ExternalCashRegisterDriver : ChequePrinterDriver
    {
        public ExternalCashRegisterDriver()
        {
        }
    }
}
