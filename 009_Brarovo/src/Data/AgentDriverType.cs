using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Kind of a device agent driver: a bridge driver serves devices the agent does not report itself.</summary>
    [DataClass("AgentDriverType")]
    public enum AgentDriverType
    {
        Bridge
    }
}
