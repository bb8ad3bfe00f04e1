// Stand-in for the video library's agent address lookup (the video agents run on the restaurant's machines).
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.VideoUtils.Settings
{
    public static class AgentHelper
    {
        private static readonly Dictionary<Guid, string> Urls = new Dictionary<Guid, string>();

        /// <summary>Disabled gives no address, Manual the address typed in; agents report no computed address here.</summary>
        public static string CalculateUrl(AgentAddressType type, Guid agentId, string manualUrl)
        {
            return type == AgentAddressType.Manual ? manualUrl : null;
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
