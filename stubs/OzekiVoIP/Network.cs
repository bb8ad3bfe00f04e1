// Stand-in for the Ozeki VoIP SIP SDK (Ozeki.Network and Ozeki.Common: transport, NAT settings, licence manager).
using System;
using System.Net;

namespace Ozeki.Network
{
    public enum TransportType { UDP, TCP, TLS, SCTP }

    public enum NatTraversalMethod { NONE, STUN, TURN, AUTO_DETECT }

    public class NatConfiguration
    {
        public NatConfiguration(NatTraversalMethod method, string stunServer, bool autoDetect)
        {
            TraversalMethod = method;
            StunServer = stunServer;
            AutoDetect = autoDetect;
        }

        public NatTraversalMethod TraversalMethod { get; private set; }
        public string StunServer { get; private set; }
        public bool AutoDetect { get; private set; }
    }

    public static class NetworkUtil
    {
    }
}

namespace Ozeki.Common
{
    public class LicenseException : Exception
    {
        public LicenseException(string message) : base(message) { }
    }

    /// <summary>Takes a licence pair; the stand-in has no licensed features, so a pair unlocks nothing.</summary>
    public class LicenseManager
    {
        public static LicenseManager Instance { get; } = new LicenseManager();

        public void SetLicense(string user, string key)
        {
        }
    }
}
