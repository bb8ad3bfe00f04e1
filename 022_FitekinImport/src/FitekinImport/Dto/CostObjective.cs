using System.Xml;
using System.Xml.Serialization;

namespace FitekinImport.Dto
{
    /// <summary>
    /// The dimensions of a posting (DIM02 is the department) as plain elements.
    /// </summary>
    public class CostObjective
    {
        public string Description { get; set; }

        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
