using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>How the prices of a client price category are computed from the base prices: a markup in percent, then rounding.</summary>
    [DataClass("PricingStrategy")]
    public class PricingStrategy
    {
        public PricingStrategy()
        {
        }

        public PricingStrategy(ClientPriceCategory priceCategory, decimal markupPercent, RoundRule roundRule)
        {
            PriceCategory = priceCategory;
            MarkupPercent = markupPercent;
            RoundRule = roundRule;
        }

        public ClientPriceCategory PriceCategory { get; set; }

        public decimal MarkupPercent { get; set; }

        public RoundRule RoundRule { get; set; }
    }
}
