// Stand-in for the video library's check whether an agent runs on this machine.
using System;
using System.Net;
using Brarovo.UI.VideoUtils.Settings;

namespace Brarovo.UI.VideoUtils
{
    public static class LocalConnectionHelper
    {
        public static bool IsLocalConnection(Guid agentId)
        {
            var url = AgentHelper.GetAgentUrl(agentId);
            Uri uri;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
                return false;
            IPAddress address;
            return uri.IsLoopback || (IPAddress.TryParse(uri.Host, out address) && IPAddress.IsLoopback(address));
        }
    }
}
