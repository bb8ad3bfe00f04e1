using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The price the server computed for a document line: the line's total with VAT, its VAT percent and its net cost.</summary>
    [DataClass("PricingInfo")]
    public class PricingInfo
    {
        public decimal TotalPrice { get; set; }

        public decimal NdsPercent { get; set; }

        public decimal NetCost { get; set; }
    }
}
