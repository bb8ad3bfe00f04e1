using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PiritFnDriverSettings")]
    public class PiritFnDriverSettings : DeviceSettings
    {
        private ConnectionInterface connectionInterface;

        private int portNumber;

        private int baudRate;

        private string hostAddress;

        private int hostPort;

        private TaxationSystem taxationSystem;

        private int font0Attribute;

        private int font0Width;

        private string codePage;

        private string ofdProtocolVersion;

        public ConnectionInterface ConnectionInterface
        {
            get { return connectionInterface; }
            set { connectionInterface = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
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

        public TaxationSystem TaxationSystem
        {
            get { return taxationSystem; }
            set { taxationSystem = value; }
        }

        public int Font0Attribute
        {
            get { return font0Attribute; }
            set { font0Attribute = value; }
        }

        public int Font0Width
        {
            get { return font0Width; }
            set { font0Width = value; }
        }

        public string CodePage
        {
            get { return codePage; }
            set { codePage = value; }
        }

        public string OfdProtocolVersion
        {
            get { return ofdProtocolVersion; }
            set { ofdProtocolVersion = value; }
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
    }
}
