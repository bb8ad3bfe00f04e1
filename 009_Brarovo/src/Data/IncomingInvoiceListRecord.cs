using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A document list row of an incoming invoice: whether amounts differ from the order and prices from the price list.</summary>
    [DataClass("IncomingInvoiceListRecord")]
    public class IncomingInvoiceListRecord : AbstractDocumentListRecord
    {
        public bool HasDifference { get; set; }

        public bool HasPriceDeviations { get; set; }
    }
}
