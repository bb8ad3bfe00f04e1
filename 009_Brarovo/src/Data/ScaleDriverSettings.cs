using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ScaleDriverSettings")]
    public class ScaleDriverSettings : DeviceSettings
    {
        private int timeStableInMs;

        private string scaleName;

        private int remoteUdpPort;

        private int remoteTcpPort;

        private string priceFormat;

        private string portType;

        private int portTimeoutInMs;

        private int portNumber;

        private string password;

        private int localUdpPort;

        private int labelDescriptionWidth;

        private int driver;

        private string codePage;

        private int baudRate;

        private string address;

        public ScaleDriverSettings()
        {
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public string CodePage
        {
            get { return codePage; }
            set { codePage = value; }
        }

        public int Driver
        {
            get { return driver; }
            set { driver = value; }
        }

        public int LabelDescriptionWidth
        {
            get { return labelDescriptionWidth; }
            set { labelDescriptionWidth = value; }
        }

        public int LocalUdpPort
        {
            get { return localUdpPort; }
            set { localUdpPort = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public int PortNumber
        {
            get { return portNumber; }
            set { portNumber = value; }
        }

        public int PortTimeoutInMs
        {
            get { return portTimeoutInMs; }
            set { portTimeoutInMs = value; }
        }

        public string PortType
        {
            get { return portType; }
            set { portType = value; }
        }

        public string PriceFormat
        {
            get { return priceFormat; }
            set { priceFormat = value; }
        }

        public int RemoteTcpPort
        {
            get { return remoteTcpPort; }
            set { remoteTcpPort = value; }
        }

        public int RemoteUdpPort
        {
            get { return remoteUdpPort; }
            set { remoteUdpPort = value; }
        }

        public string ScaleName
        {
            get { return scaleName; }
            set { scaleName = value; }
        }

        public int TimeStableInMs
        {
            get { return timeStableInMs; }
            set { timeStableInMs = value; }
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
