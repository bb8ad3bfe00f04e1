using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a Zebra label printer on the EPL language.</summary>
    [DataClass("ZebraEplDriver")]
    public class ZebraEplDriver : ChequePrinterDriver
    {
        public ZebraEplDriver()
        {
        }
    }
}
