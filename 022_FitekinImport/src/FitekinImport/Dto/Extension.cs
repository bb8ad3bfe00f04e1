using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    /// <summary>
    /// An extra field of an invoice, named by its id.
    /// </summary>
    public class Extension
    {
        [XmlAttribute]
        public string extensionId { get; set; }

        public string InformationName { get; set; }

        public string InformationContent { get; set; }
    }
}
