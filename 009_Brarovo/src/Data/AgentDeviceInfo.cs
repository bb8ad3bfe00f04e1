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

        /// <summary>A device of an agent: its id, model, status, state and state code, and its settings.</summary>
        public AgentDeviceInfo(Guid? id, string model, string status, string state, int? stateCode, DeviceSettings settings)
        {
            this.id = id;
            this.model = model;
            this.status = status;
            State = state;
            this.stateCode = stateCode;
            this.settings = settings;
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
