using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DistributionAlgorithmType")]
    public class DistributionAlgorithmType
    {
        public static readonly DistributionAlgorithmType DISTRIBUTION_BY_SUM = new DistributionAlgorithmType("DISTRIBUTION_BY_SUM");
        public static readonly DistributionAlgorithmType DISTRIBUTION_NOT_SPECIFIED = new DistributionAlgorithmType("DISTRIBUTION_NOT_SPECIFIED");

        public static readonly DistributionAlgorithmType[] VALUES = { DISTRIBUTION_BY_SUM, DISTRIBUTION_NOT_SPECIFIED };

        private readonly string name;

        private DistributionAlgorithmType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
