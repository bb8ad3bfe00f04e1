using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("XyzAnalysisInterval")]
    public class XyzAnalysisInterval
    {
        public static readonly XyzAnalysisInterval DAY = new XyzAnalysisInterval("DAY");
        public static readonly XyzAnalysisInterval WEEK = new XyzAnalysisInterval("WEEK");
        public static readonly XyzAnalysisInterval MONTH = new XyzAnalysisInterval("MONTH");
        /// <summary>Every interval.</summary>
        public static readonly XyzAnalysisInterval[] VALUES = { DAY, WEEK, MONTH };

        private readonly string name;

        private XyzAnalysisInterval(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
