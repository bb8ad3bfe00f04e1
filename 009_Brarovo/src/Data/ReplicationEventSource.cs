using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The side that started a replication exchange: the chain office (data sent to the
    /// department) or the department's own server (data received from it).
    /// </summary>
    [DataClass("ReplicationEventSource")]
    public class ReplicationEventSource
    {
        public static readonly ReplicationEventSource CHAIN = new ReplicationEventSource("CHAIN", true);
        public static readonly ReplicationEventSource RMS = new ReplicationEventSource("RMS", false);

        public static readonly ReplicationEventSource[] VALUES = { CHAIN, RMS };

        private readonly string name;

        private readonly bool chain;

        private ReplicationEventSource(string name, bool chain)
        {
            this.name = name;
            this.chain = chain;
        }

        /// <summary>True when the chain office started the exchange.</summary>
        public bool Chain
        {
            get { return chain; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
