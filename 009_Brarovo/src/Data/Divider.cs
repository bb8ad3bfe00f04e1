using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The line drawn under a report row.</summary>
    [DataClass("Divider")]
    public enum Divider
    {
        NONE,
        SOLID,
        DASHED
    }
}
