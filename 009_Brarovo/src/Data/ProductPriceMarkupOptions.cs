using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductPriceMarkupOptions")]
    public class ProductPriceMarkupOptions
    {
        public ProductPriceMarkupOptions()
        {
        }

        public ProductPriceMarkupOptions(ProductPriceMarkupPriceSourceKind priceSourceKind, decimal thresholdPercent, decimal? markupPercent, decimal? markupFixed, bool isNdsIncludedInMarkup, decimal? customNds, RoundRule roundRule)
        {
            PriceSourceKind = priceSourceKind;
            ThresholdPercent = thresholdPercent;
            MarkupPercent = markupPercent;
            MarkupFixed = markupFixed;
            IsNdsIncludedInMarkup = isNdsIncludedInMarkup;
            CustomNds = customNds;
            RoundRule = roundRule;
        }

        public ProductPriceMarkupPriceSourceKind PriceSourceKind { get; set; }

        public decimal ThresholdPercent { get; set; }

        public decimal? MarkupPercent { get; set; }

        public decimal? MarkupFixed { get; set; }

        public bool IsNdsIncludedInMarkup { get; set; }

        public decimal? CustomNds { get; set; }

        public RoundRule RoundRule { get; set; }
    }
}
