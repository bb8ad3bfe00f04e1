using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    public class InvoiceItem
    {
        [XmlElement("InvoiceItemGroup")]
        public InvoiceItemGroup[] InvoiceItemGroup { get; set; }
    }
}
