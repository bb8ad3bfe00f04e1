using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A feature of the delivery plug-in's exchange protocol, with the first protocol version of
    /// the delivery terminal that has it.
    /// </summary>
    [DataClass("DeliveryPluginProtocol")]
    public class DeliveryPluginProtocol
    {
        public static readonly DeliveryPluginProtocol DELAY_PREDICTION = new DeliveryPluginProtocol("DELAY_PREDICTION", 1);

        public static readonly DeliveryPluginProtocol[] VALUES = { DELAY_PREDICTION };

        private readonly string name;

        private readonly int version;

        private DeliveryPluginProtocol(string name, int version)
        {
            this.name = name;
            this.version = version;
        }

        /// <summary>The first terminal protocol version that supports this feature.</summary>
        public int Version
        {
            get { return version; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
