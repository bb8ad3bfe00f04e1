using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    public class Invoice
    {
        /// <summary>
        /// The service's number of the invoice, sent back to mark it exported.
        /// </summary>
        [XmlAttribute]
        public string invoiceId { get; set; }

        public InvoiceParties InvoiceParties { get; set; }

        public InvoiceInformation InvoiceInformation { get; set; }

        public InvoiceItem InvoiceItem { get; set; }
    }
}
