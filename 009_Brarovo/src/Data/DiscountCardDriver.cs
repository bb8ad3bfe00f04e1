using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Driver of a discount card reader.</summary>
    [DataClass("DiscountCardDriver")]
    public class DiscountCardDriver : PrinterDriver
    {
        public DiscountCardDriver()
        {
        }
    }
}
