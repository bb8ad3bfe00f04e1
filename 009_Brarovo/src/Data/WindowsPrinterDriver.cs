using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver that prints cheques on a Windows printer.</summary>
    [DataClass("WindowsPrinterDriver")]
    public class WindowsPrinterDriver : ChequePrinterDriver
    {
        public WindowsPrinterDriver()
        {
        }
    }
}
