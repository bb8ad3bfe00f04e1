using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a Shtrih-FR-F fiscal register.</summary>
    [DataClass("ShtrihFRFDriver")]
    public class ShtrihFRFDriver : ChequePrinterDriver
    {
        public ShtrihFRFDriver()
        {
        }
    }
}
