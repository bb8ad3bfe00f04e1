using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Brarovo.Common
{
    /// <summary>
    /// A server that the client can connect to, as kept in the user's list of servers: its
    /// address and what the server said of itself (name, version, edition, computer).
    /// </summary>
    [Serializable]
    public partial class ServerInfo
    {
        /// <summary>
        /// For XML deserialization.
        /// </summary>
        public ServerInfo()
        {
        }

        public ServerInfo(string serverName, string serverAddr, string serverSubUrl, int port, string protocol)
        {
            ServerName = serverName;
            ServerAddr = serverAddr;
            ServerSubUrl = serverSubUrl;
            Port = port;
            Protocol = protocol;
        }

        [XmlAttribute("name")]
        public string ServerName { get; set; }

        [XmlAttribute("addr")]
        public string ServerAddr { get; set; }

        [XmlAttribute("port")]
        public int Port { get; set; }

        [XmlAttribute("subUrl")]
        public string ServerSubUrl { get; set; }

        [XmlAttribute("protocol")]
        public string Protocol { get; set; }

        [XmlAttribute("version")]
        public string Version { get; set; }

        [XmlAttribute("edition")]
        public string Edition { get; set; }

        [XmlAttribute("computerName")]
        public string ComputerName { get; set; }

        /// <summary>
        /// The address as shown in the list of servers ("host:8080/brarovo").
        /// </summary>
        [XmlIgnore]
        public string Address
        {
            get { return ServerAddr + ":" + Port + ServerSubUrl; }
        }

        public bool HasMatchedAddress(string serverAddr, int port)
        {
            return string.Equals(ServerAddr, serverAddr, StringComparison.OrdinalIgnoreCase) && Port == port;
        }

        /// <summary>
        /// The protocols to try when connecting: the given one first, then the others.
        /// </summary>
        public static ICollection<string> GetProtocolsToTry(string protocol)
        {
            var known = CommunicationProtocols.All;
            var first = CommunicationProtocols.CoerceProtocol(protocol, null);
            return first == null ? known.ToList() : new[] { first }.Concat(known.Where(p => p != first)).ToList();
        }

        /// <summary>
        /// Two entries are the same server when address, port and sub-url match.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ServerInfo;
            return other != null && HasMatchedAddress(other.ServerAddr, other.Port)
                   && string.Equals(ServerSubUrl ?? string.Empty, other.ServerSubUrl ?? string.Empty, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(ServerAddr ?? string.Empty) ^ Port;
        }

        /// <summary>
        /// The protocols over which the client talks to its server.
        /// </summary>
        public static class CommunicationProtocols
        {
            public const string Https = "https";
            public const string Http = "http";

            public static readonly string[] All = { Https, Http };

            /// <summary>
            /// The protocol in lower case when it is a known one, otherwise the fallback.
            /// </summary>
            public static string CoerceProtocol(string protocol, string fallback)
            {
                var lower = protocol == null ? null : protocol.Trim().ToLowerInvariant();
                return All.Contains(lower) ? lower : fallback;
            }
        }
    }
}
