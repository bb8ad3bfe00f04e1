using System;
using System.IO;
using System.Net;
using Brarovo.Data;
using Newtonsoft.Json.Linq;

namespace Brarovo.Common
{
    /// <summary>
    /// The poll of a listed server (the server list at login).
    /// </summary>
    public static partial class ServerInfoHelper
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ServerInfoHelper));

        private static readonly TimeSpan PollTimeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Asks the server for its name, computer, edition, version and state and puts them in info
        /// (IsPresent false when it does not answer); true when any of these changed.
        /// </summary>
        public static bool UpdateServerInfo(ServerInfo info)
        {
            JObject answer = null;
            foreach (var protocol in ServerInfo.GetProtocolsToTry(info.Protocol))
            {
                try
                {
                    answer = ServiceTransport.Post(protocol + "://" + info.ServerAddr + ":" + info.Port + info.ServerSubUrl, "serverInfo", new JObject(), null, PollTimeout);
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

        private static string Describe(ServerInfo info)
        {
            return string.Join("|", info.IsPresent, info.ServerName, info.ComputerName, info.Edition, info.Version, info.ServerState);
        }
    }
}
