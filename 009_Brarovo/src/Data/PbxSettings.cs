using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PbxSettings")]
    public class PbxSettings
    {
        private VoipApplication voipApplication;

        private bool useSpecifiedRangeOfLocalPorts;

        private TransportProtocol transportProtocol;

        private int serverPort;

        private string serverAddress;

        private string natTraversalServerAddress;

        private NatTraversalMethod natTraversalMethod;

        private int? minPort;

        private int? maxPort;

        private KeepAliveMode keepAliveMode;

        private int keepAliveInterval;

        private int expirationTime;

        private string countryCodeReplacement;

        public PbxSettings()
        {
        }

        public string CountryCodeReplacement
        {
            get { return countryCodeReplacement; }
            set { countryCodeReplacement = value; }
        }

        public int ExpirationTime
        {
            get { return expirationTime; }
            set { expirationTime = value; }
        }

        public int KeepAliveInterval
        {
            get { return keepAliveInterval; }
            set { keepAliveInterval = value; }
        }

        public KeepAliveMode KeepAliveMode
        {
            get { return keepAliveMode; }
            set { keepAliveMode = value; }
        }

        public int? MaxPort
        {
            get { return maxPort; }
            set { maxPort = value; }
        }

        public int? MinPort
        {
            get { return minPort; }
            set { minPort = value; }
        }

        public NatTraversalMethod NatTraversalMethod
        {
            get { return natTraversalMethod; }
            set { natTraversalMethod = value; }
        }

        public string NatTraversalServerAddress
        {
            get { return natTraversalServerAddress; }
            set { natTraversalServerAddress = value; }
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

        public TransportProtocol TransportProtocol
        {
            get { return transportProtocol; }
            set { transportProtocol = value; }
        }

        public bool UseSpecifiedRangeOfLocalPorts
        {
            get { return useSpecifiedRangeOfLocalPorts; }
            set { useSpecifiedRangeOfLocalPorts = value; }
        }

        public VoipApplication VoipApplication
        {
            get { return voipApplication; }
            set { voipApplication = value; }
        }
    }
}
