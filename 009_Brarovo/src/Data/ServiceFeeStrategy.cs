using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How a service fee is charged: by rounding the sum down, by rounding the price per unit, or
    /// as a service charge.
    /// </summary>
    [DataClass("ServiceFeeStrategy")]
    public class ServiceFeeStrategy
    {
        public static readonly ServiceFeeStrategy ROUNDING_DOWN = new ServiceFeeStrategy("ROUNDING_DOWN");
        public static readonly ServiceFeeStrategy ROUNDING_PRICE_PER_UNIT = new ServiceFeeStrategy("ROUNDING_PRICE_PER_UNIT");
        public static readonly ServiceFeeStrategy SERVICE_CHARGE = new ServiceFeeStrategy("SERVICE_CHARGE");

        public static readonly ServiceFeeStrategy[] VALUES = { ROUNDING_DOWN, ROUNDING_PRICE_PER_UNIT, SERVICE_CHARGE };

        private readonly string name;

        private ServiceFeeStrategy(string name)
        {
            this.name = name;
        }

        /// <summary>True when this strategy is one of the given ones.</summary>
        public bool In(params ServiceFeeStrategy[] strategies)
        {
            return Array.IndexOf(strategies, this) >= 0;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
