using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The state of a power device channel (on, off, or unknown when null).</summary>
    [DataClass("PowerDeviceChannelStateResult")]
    public class PowerDeviceChannelStateResult : AgentPostResult
    {
        public bool? Result { get; set; }
    }
}
