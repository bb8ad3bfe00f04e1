using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AgentDeviceInfo")]
    public class AgentDeviceInfo
    {
        private string status;

        private int? stateCode;

        private DeviceSettings settings;

        private string model;

        private Guid? id;

        public AgentDeviceInfo()
        {
        }

        public AgentDeviceInfo(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5)
        {
        }

        public Guid? Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        public DeviceSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public int? StateCode
        {
            get { return stateCode; }
            set { stateCode = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public string State { get; set; }
    }
}
