using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    public class Accounting
    {
        [XmlElement("JournalEntry")]
        public JournalEntry[] JournalEntry { get; set; }
    }
}
