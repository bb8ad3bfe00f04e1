using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportRequirements")]
    public class ReportRequirements
    {
        public static readonly ReportRequirements REQUIRES_SERVER = new ReportRequirements("REQUIRES_SERVER");
        public static readonly ReportRequirements REQUIRES_ORDERS = new ReportRequirements("REQUIRES_ORDERS");
        public static readonly ReportRequirements REQUIRES_EVENTS = new ReportRequirements("REQUIRES_EVENTS");

        public static readonly ReportRequirements[] VALUES = { REQUIRES_SERVER, REQUIRES_ORDERS, REQUIRES_EVENTS };

        private readonly string name;

        private ReportRequirements(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
