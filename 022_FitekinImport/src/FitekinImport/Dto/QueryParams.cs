using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    public class QueryParams
    {
        public DateTime? Date { get; set; }

        [XmlElement("InvoiceId")]
        public List<long> InvoiceId { get; set; }

        public bool Debug { get; set; }
    }
}
