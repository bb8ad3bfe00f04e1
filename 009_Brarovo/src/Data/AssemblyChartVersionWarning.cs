using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssemblyChartVersionWarning")]
    public class AssemblyChartVersionWarning
    {
        public static readonly AssemblyChartVersionWarning VALUES = new AssemblyChartVersionWarning("VALUES");
        public static readonly AssemblyChartVersionWarning WARN = new AssemblyChartVersionWarning("WARN");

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
