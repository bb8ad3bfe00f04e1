using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Brarovo.Data
{
	/// <summary>
	/// A server in the client's list: where it is (kept in the config) and what it last said about
	/// itself (filled by ServerInfoHelper.UpdateServerInfo, not kept).
	/// </summary>
	public class ServerInfo
	{
		/// <summary>The protocols the client can talk.</summary>
		public static class CommunicationProtocols
		{
			public const string Http = "http";

			public const string Https = "https";

			/// <summary>protocol when it is one the client talks, else fallback.</summary>
			public static string CoerceProtocol(string protocol, string fallback)
			{
				return protocol == Http || protocol == Https ? protocol : fallback;
			}
		}

		// Для XML-сериализации конфига.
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

		public string ServerName { get; set; }

		public string ServerAddr { get; set; }

		public string ServerSubUrl { get; set; }

		public int Port { get; set; }

		/// <summary>http, https, or unknown when no connection has worked yet.</summary>
		public string Protocol { get; set; }

		[XmlIgnore]
		public string Address
		{
			get { return ServerAddr + ":" + Port + ServerSubUrl; }
		}

		/// <summary>True once the server has answered the last check.</summary>
		[XmlIgnore]
		public bool IsPresent { get; set; }

		[XmlIgnore]
		public string ComputerName { get; set; }

		[XmlIgnore]
		public string Version { get; set; }

		/// <summary>The edition id of the server ("default", "chain"...); null while unknown.</summary>
		[XmlIgnore]
		public string Edition { get; set; }

		/// <summary>One of the ServerState values, as the server reported it.</summary>
		[XmlIgnore]
		public string ServerState { get; set; }

		/// <summary>The protocols to try in turn for a server saved with this protocol.</summary>
		public static ICollection<string> GetProtocolsToTry(string protocol)
		{
			var known = CommunicationProtocols.CoerceProtocol(protocol, null);
			return known != null
				? new[] { known }
				: new[] { CommunicationProtocols.Http, CommunicationProtocols.Https };
		}

		public bool HasMatchedAddress(string serverAddr, int port)
		{
			return string.Equals(ServerAddr, serverAddr, StringComparison.OrdinalIgnoreCase) && Port == port;
		}

		public override bool Equals(object obj)
		{
			var other = obj as ServerInfo;
			return other != null && other.HasMatchedAddress(ServerAddr, Port) && string.Equals(other.ServerSubUrl, ServerSubUrl, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return ((ServerAddr ?? "").ToLowerInvariant().GetHashCode() * 31 + Port) * 31 + (ServerSubUrl ?? "").ToLowerInvariant().GetHashCode();
		}

		public override string ToString()
		{
			return ServerName + " (" + Address + ")";
		}
	}
}
