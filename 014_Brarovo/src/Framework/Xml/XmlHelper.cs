using System.Collections.Generic;
using System.Xml;

namespace Brarovo.Framework.Xml
{
    /// <summary>
    /// Walks XML documents.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Every node of the document in document order: each element is followed by its
        /// attributes and then its child nodes (text nodes included).
        /// </summary>
        public static IEnumerable<XmlNode> GetAllDocumentNodes(XmlDocument document)
        {
            var nodes = new List<XmlNode>();
            foreach (XmlNode child in document.ChildNodes)
                Collect(child, nodes);
            return nodes;
        }

        private static void Collect(XmlNode node, List<XmlNode> nodes)
        {
            nodes.Add(node);
            if (node.Attributes != null)
            {
                foreach (XmlAttribute attribute in node.Attributes)
                    nodes.Add(attribute);
            }
            foreach (XmlNode child in node.ChildNodes)
                Collect(child, nodes);
        }
    }
}
