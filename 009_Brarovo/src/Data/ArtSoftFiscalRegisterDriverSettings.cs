using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ArtSoftFiscalRegisterDriverSettings")]
    public class ArtSoftFiscalRegisterDriverSettings : DeviceSettings
    {
        private int protocolType;

        private int portNumber;

        private int hostPort;

        private string hostAddress;

        private InternalCustomerDisplaySettings customerDisplaySettings;

        private ConnectionInterface connectionInterface;

        private int baudRate;

        public ArtSoftFiscalRegisterDriverSettings()
        {
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public ConnectionInterface ConnectionInterface
        {
            get { return connectionInterface; }
            set { connectionInterface = value; }
        }

        public InternalCustomerDisplaySettings CustomerDisplaySettings
        {
            get { return customerDisplaySettings; }
            set { customerDisplaySettings = value; }
        }

        public object GetModelNameOrDefault()
        {
            return default(object);
        }

        /// <summary>The register models the driver speaks to, in protocol order (the index is the ProtocolType).</summary>
        public List<string> GetModelNames()
        {
            return new List<string>(ModelNames ?? new List<string>());
        }

        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }

        public int HostPort
        {
            get { return hostPort; }
            set { hostPort = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public int ProtocolType
        {
            get { return protocolType; }
            set { protocolType = value; }
        }

        public override void Load(DeviceSettingsVisitor visitor)
        {
            visitor.Load(this);
        }

        public override void Store(DeviceSettingsVisitor visitor)
        {
            visitor.Store(this);
        }

        public override Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return creator.Create(this, previousDeviceSettings);
        }

        /// <summary>The register models the agent reports for the driver.</summary>
        public List<string> ModelNames { get; set; } = new List<string>();
    }
}
