using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartVersionWarning")]
    public class AssemblyChartVersionWarning
    {
        public static readonly AssemblyChartVersionWarning WARN = new AssemblyChartVersionWarning("WARN");

        /// <summary>All warnings, in declaration order (the status column shows a warning by its index).</summary>
        public static readonly IList<AssemblyChartVersionWarning> VALUES = new List<AssemblyChartVersionWarning> { WARN }.AsReadOnly();

        private readonly string name;

        private AssemblyChartVersionWarning(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalDescription()
        {
            return default(string);
        }

        public object IndexOf(object arg0)
        {
            return default(object);
        }
    }
}
