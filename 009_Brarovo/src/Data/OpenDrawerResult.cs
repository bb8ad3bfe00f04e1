using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Whether a cash drawer opened on a test.</summary>
    [DataClass("OpenDrawerResult")]
    public class OpenDrawerResult : AgentPostResult
    {
        public bool Result { get; set; }
    }
}
