using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The result of saving an assembly chart; for a cyclic reference Cycle lists the products of
    /// the cycle, from the chart's product back to it.
    /// </summary>
    [DataClass("AssemblyChartSaveResult")]
    public class AssemblyChartSaveResult
    {
        public AssemblyChartSaveStatus Status { get; set; }

        public List<Product> Cycle { get; set; } = new List<Product>();
    }
}
