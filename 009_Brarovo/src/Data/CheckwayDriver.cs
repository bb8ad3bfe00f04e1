using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a Checkway cheque printer.</summary>
    [DataClass("CheckwayDriver")]
    public class CheckwayDriver : ChequePrinterDriver
    {
        public CheckwayDriver()
        {
        }
    }
}
