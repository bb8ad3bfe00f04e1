using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A discount given on an order of an outside cash system, by hand or by a discount card.</summary>
    [DataClass("ExternalOrderDiscount")]
    public class ExternalOrderDiscount : ExternalOrderSumCorrection
    {
        public ExternalOrderDiscount()
        {
        }

        /// <summary>True when the discount was given by a discount card.</summary>
        public bool IsCard { get; set; }

        /// <summary>The number of the discount card; empty for a discount given by hand.</summary>
        public string CardNumber { get; set; }
    }
}
