using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    /// <summary>
    /// The e-invoice service's answer: the invoices of the day asked for.
    /// </summary>
    [XmlRoot("E_Invoice")]
    public class E_Invoice
    {
        [XmlElement("Invoice")]
        public Invoice[] Invoice { get; set; }
    }
}
