using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A device agent's answer that a task failed; the message tells why.</summary>
    [DataClass("AgentErrorResult")]
    public class AgentErrorResult : AgentPostResult
    {

        public string Details { get; set; }
    }
}
