using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    public class InvoiceItemGroup
    {
        [XmlElement("ItemEntry")]
        public ItemEntry[] ItemEntry { get; set; }
    }
}
