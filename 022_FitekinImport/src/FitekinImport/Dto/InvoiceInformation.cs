using System;
using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    public class InvoiceInformation
    {
        public string InvoiceNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime InvoiceDate { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DueDate { get; set; }

        [XmlElement("Extension")]
        public Extension[] Extension { get; set; }
    }
}
