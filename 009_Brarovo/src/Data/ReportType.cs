using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The kind of a front (cash desk) report: a regular one, or one that takes the place of a
    /// built-in report (at most one report of each such kind).
    /// </summary>
    [DataClass("ReportType")]
    public class ReportType
    {
        public static readonly ReportType REGULAR = new ReportType("REGULAR");
        public static readonly ReportType X_REPORT = new ReportType("X_REPORT");

        public static readonly ReportType[] VALUES = { REGULAR, X_REPORT };

        private readonly string name;

        private ReportType(string name)
        {
            this.name = name;
        }

        public string GetLocalName()
        {
            return name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
