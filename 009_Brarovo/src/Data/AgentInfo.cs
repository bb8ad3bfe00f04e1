using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AgentInfo")]
    public class AgentInfo
    {
        private Guid? agentId;

        private List<AgentDeviceInfo> agentDevices = new List<AgentDeviceInfo>();

        public AgentInfo()
        {
        }

        public Guid? AgentId
        {
            get { return agentId; }
            set { agentId = value; }
        }

        public List<AgentDeviceInfo> AgentDevices
        {
            get { return agentDevices; }
            set { agentDevices = value; }
        }
    }
}
