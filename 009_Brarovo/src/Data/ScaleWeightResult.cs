using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The weight a scale reported to a test.</summary>
    [DataClass("ScaleWeightResult")]
    public class ScaleWeightResult : AgentPostResult
    {
        public decimal Weight { get; set; }
    }
}
