using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ArtSoftFiscalRegisterDriverSettings")]
    public class ArtSoftFiscalRegisterDriverSettings : DeviceSettings
    {
        private object protocolType;

        private int portNumber;

        private int hostPort;

        private string hostAddress;

        private object customerDisplaySettings;

        private object connectionInterface;

        private int baudRate;

        public ArtSoftFiscalRegisterDriverSettings()
        {
        }

        public int BaudRate
        {
            get { return baudRate; }
            set { baudRate = value; }
        }

        public object ConnectionInterface
        {
            get { return connectionInterface; }
            set { connectionInterface = value; }
        }

        public object CustomerDisplaySettings
        {
            get { return customerDisplaySettings; }
            set { customerDisplaySettings = value; }
        }

        public object GetModelNameOrDefault()
        {
            return default(object);
        }

        public object GetModelNames()
        {
            return default(object);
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

        public object ProtocolType
        {
            get { return protocolType; }
            set { protocolType = value; }
        }
    }
}
