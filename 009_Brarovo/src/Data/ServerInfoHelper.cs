using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// Asks a listed server about itself (the poll of the server list at login).
	/// </summary>
	public static class ServerInfoHelper
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ServerInfoHelper));

		private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

		/// <summary>
		/// Fetches the server's name, edition, version and state into info (IsPresent false when
		/// it does not answer); true when anything shown changed.
		/// </summary>
		public static bool UpdateServerInfo(ServerInfo info)
		{
			JObject answer = null;
			foreach (var protocol in ServerInfo.GetProtocolsToTry(info.Protocol))
			{
				try
				{
					answer = ServiceTransport.Post(protocol + "://" + info.ServerAddr + ":" + info.Port + info.ServerSubUrl, "serverInfo", new JObject(), null, Timeout);
					break;
				}
				catch (Exception e) when (e is BrarovoServiceException || e is TimeoutException || e is WebException || e is IOException)
				{
					Log.Debug("No answer from " + info.Address + ": " + e.Message);
				}
			}
			var before = Describe(info);
			info.IsPresent = answer != null;
			if (answer != null)
			{
				info.ServerName = (string)answer["serverName"] ?? info.ServerName;
				info.ComputerName = (string)answer["computerName"];
				info.Edition = (string)answer["edition"];
				info.Version = (string)answer["version"];
				info.ServerState = (string)answer["serverState"];
			}
			return before != Describe(info);
		}

		/// <summary>True when the server is of this edition, or its edition is not known yet.</summary>
		public static bool HasCompatibleOrUnknownEdition(this ServerInfo info, string edition)
		{
			return info.Edition == null || info.Edition == edition;
		}

		private static string Describe(ServerInfo info)
		{
			return string.Join("|", info.IsPresent, info.ServerName, info.ComputerName, info.Edition, info.Version, info.ServerState);
		}
	}
}
