using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartVersionCompatibility")]
    public class AssemblyChartVersionCompatibility
    {
        public static readonly AssemblyChartVersionCompatibility NEW = new AssemblyChartVersionCompatibility("NEW");
        public static readonly AssemblyChartVersionCompatibility STANDARD = new AssemblyChartVersionCompatibility("STANDARD");

        private readonly string name;

        private AssemblyChartVersionCompatibility(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
