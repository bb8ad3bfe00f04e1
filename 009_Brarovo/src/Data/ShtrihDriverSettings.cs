using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ShtrihDriverSettings")]
    public class ShtrihDriverSettings : DeviceSettings
    {
        private int useSlipDoc;

        private int portNumber;

        private int password;

        private string ofdProtocolVersion;

        private int hostPort;

        private string hostAddress;

        private int font0Width;

        private int drawerOptions;

        private ConnectionInterface connectionInterface;

        private int baudRate;

        public ShtrihDriverSettings()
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

        public int DrawerOptions
        {
            get { return drawerOptions; }
            set { drawerOptions = value; }
        }

        public int Font0Width
        {
            get { return font0Width; }
            set { font0Width = value; }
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

        public string OfdProtocolVersion
        {
            get { return ofdProtocolVersion; }
            set { ofdProtocolVersion = value; }
        }

        public int Password
        {
            get { return password; }
            set { password = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public int UseSlipDoc
        {
            get { return useSlipDoc; }
            set { useSlipDoc = value; }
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
