using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The unit of a certificate's storage period.</summary>
    [DataClass("PeriodType")]
    public class PeriodType
    {
        public static readonly PeriodType DAY = new PeriodType("DAY");
        public static readonly PeriodType MONTH = new PeriodType("MONTH");
        public static readonly PeriodType YEAR = new PeriodType("YEAR");

        public static readonly PeriodType[] VALUES = { DAY, MONTH, YEAR };

        private readonly string name;

        private PeriodType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return name;
        }
    }
}
