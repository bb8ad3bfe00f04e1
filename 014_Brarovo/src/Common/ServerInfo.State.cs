using System.Xml.Serialization;

namespace Brarovo.Common
{
    /// <summary>
    /// What the last poll of the server found (ServerInfoHelper.UpdateServerInfo); not kept in the
    /// config.
    /// </summary>
    public partial class ServerInfo
    {
        /// <summary>True when the server answered the last poll.</summary>
        [XmlIgnore]
        public bool IsPresent { get; set; }

        /// <summary>One of the ServerState values, as the server reported it.</summary>
        [XmlIgnore]
        public string ServerState { get; set; }
    }
}
