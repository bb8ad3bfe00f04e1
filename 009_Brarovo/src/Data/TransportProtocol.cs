using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TransportProtocol")]
    public class TransportProtocol
    {
        public static readonly TransportProtocol UDP = new TransportProtocol("UDP");
        public static readonly TransportProtocol TCP = new TransportProtocol("TCP");
        public static readonly TransportProtocol TLS = new TransportProtocol("TLS");

        public static readonly List<TransportProtocol> VALUES = new List<TransportProtocol> { UDP, TCP, TLS };

        private readonly string name;

        private TransportProtocol(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
