using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of an invoice read from an outside accounting program: its sum with VAT and the VAT rate.</summary>
    [DataClass("ExternalInvoiceItem")]
    public class ExternalInvoiceItem : ExternalDocumentItem
    {
        public ExternalInvoiceItem()
        {
        }

        public decimal SumWithNds { get; set; }

        /// <summary>The VAT rate in percent; null when the row names none.</summary>
        public decimal? NdsPercent { get; set; }
    }
}
