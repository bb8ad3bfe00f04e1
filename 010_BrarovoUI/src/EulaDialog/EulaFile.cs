using System.Xml.Serialization;

namespace Brarovo.UI.EulaDialog
{
    /// <summary>
    /// Root element of the eula-manifest.&lt;language&gt;.xml files read by EulaService.
    /// </summary>
    [XmlRoot("EULA")]
    public class EulaFile
    {
        /// <summary>
        /// Текущая версия
        /// </summary>
        [XmlElement("Version")]
        public int Version;

        /// <summary>
        /// Содержимое Eula в разметке RTF
        /// </summary>
        [XmlElement("Content")]
        public string Content;
    }
}
