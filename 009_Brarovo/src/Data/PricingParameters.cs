// Stand-in: price calculation settings sent with documents, built from their callers.
using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
    public class PricingParameters
    {
        public PricingParameters()
        {
        }

        public PricingParameters(DateTime date, RoundRule roundRule)
        {
            Date = date;
            RoundRule = roundRule;
        }

        public DateTime Date { get; set; }

        public RoundRule RoundRule { get; set; }

        public bool IncludeNdsInMarkup { get; set; }

        public bool ByLastShipment { get; set; }

        public bool ByPriceList { get; set; }

        public decimal? CustomMarkupPercent { get; set; }

        public VatValueSource NdsSource { get; set; }

        public decimal? CustomNdsPercent { get; set; }

        public Dictionary<Product, decimal> NdsPercentsByDocument { get; set; }
    }
}
