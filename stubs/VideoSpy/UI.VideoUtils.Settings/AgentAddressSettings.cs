// Stand-in for the video library's stored address of one agent.
using System;

namespace Brarovo.UI.VideoUtils.Settings
{
    public class AgentAddressSettings
    {
        public AgentAddressSettings()
        {
        }

        public AgentAddressSettings(Guid agentId)
        {
            AgentId = agentId;
            AgentAddressType = AgentAddressType.CalculatedIp;
        }

        public AgentAddressSettings(AgentAddressSettings other)
        {
            AgentId = other.AgentId;
            AgentAddressType = other.AgentAddressType;
            ManualUrl = other.ManualUrl;
        }

        public Guid AgentId { get; set; }

        public AgentAddressType AgentAddressType { get; set; }

        public string ManualUrl { get; set; }
    }
}
