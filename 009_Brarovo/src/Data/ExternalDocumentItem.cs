using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a document read from an outside accounting program: the product, its unit and amount.</summary>
    [DataClass("ExternalDocumentItem")]
    public class ExternalDocumentItem
    {
        public ExternalDocumentItem()
        {
        }

        /// <summary>The product's code in the outside program.</summary>
        public string ProductCode { get; set; }

        /// <summary>The measure unit's code in the outside program.</summary>
        public string MeasureUnitCode { get; set; }

        public decimal Amount { get; set; }
    }
}
