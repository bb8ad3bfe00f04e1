// Stand-in for the video library's agent address lookup (the video agents run on the restaurant's machines).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.VideoUtils.Settings
{
    public static class AgentHelper
    {
        private static readonly Dictionary<Guid, string> Urls = new Dictionary<Guid, string>();

        /// <summary>The port of an agent address that names none.</summary>
        public const int DefaultAgentPort = 8090;

        private static readonly Regex Ipv4Address = new Regex(@"^(?:http://)?((?:\d+\.){3}\d+)(?::(\d+))?/?$");

        /// <summary>
        /// Disabled gives no address, Manual the address typed in; CalculatedIp one of the agent's
        /// addresses (in the entity cache) that is an IPv4 address ("a.b.c.d", "a.b.c.d:port" or
        /// "http://a.b.c.d:port"), the first not on the loopback, else the first, as http://a.b.c.d:port (the
        /// form a typed address must have), with the default port where the address names none; none
        /// when the agent has no such address.
        /// </summary>
        public static string CalculateUrl(AgentAddressType type, Guid agentId, string manualUrl)
        {
            if (type == AgentAddressType.Manual)
                return manualUrl;
            var agent = type == AgentAddressType.CalculatedIp ? EntityManager.INSTANCE.Get<Agent>(agentId) : null;
            var address = (agent == null || agent.Addresses == null ? new List<string>() : agent.Addresses)
                .Select(a => Ipv4Address.Match((a ?? string.Empty).Trim()))
                .Where(m => m.Success)
                .OrderBy(m => m.Groups[1].Value.StartsWith("127."))
                .FirstOrDefault();
            if (address == null)
                return null;
            return "http://" + address.Groups[1].Value + ":" + (address.Groups[2].Success ? address.Groups[2].Value : DefaultAgentPort.ToString());
        }

        public static string GetAgentUrl(Guid agentId)
        {
            lock (Urls)
            {
                string url;
                if (!Urls.TryGetValue(agentId, out url))
                {
                    var settings = VideoSettings.Instance.AgentAddressSettingses.FirstOrDefault(s => s.AgentId == agentId);
                    url = settings == null ? null : CalculateUrl(settings.AgentAddressType, agentId, settings.ManualUrl);
                    Urls[agentId] = url;
                }
                return url;
            }
        }

        public static IEnumerable<Guid> GetAllAgentsWithVideo()
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Camera>()
                .Where(c => c.AgentId.HasValue)
                .Select(c => c.AgentId.Value)
                .Distinct()
                .ToList();
        }

        public static void Clear()
        {
            lock (Urls)
            {
                Urls.Clear();
            }
        }
    }
}
