using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PulsarSettings")]
    public class PulsarSettings : DeviceSettings
    {
        private int serverPort;

        private string serverAddress;

        private int operationTimeout;

        private string currencyCode;

        public PulsarSettings()
        {
        }

        public string CurrencyCode
        {
            get { return currencyCode; }
            set { currencyCode = value; }
        }

        public int OperationTimeout
        {
            get { return operationTimeout; }
            set { operationTimeout = value; }
        }

        public string ServerAddress
        {
            get { return serverAddress; }
            set { serverAddress = value; }
        }

        public int ServerPort
        {
            get { return serverPort; }
            set { serverPort = value; }
        }
    }
}
