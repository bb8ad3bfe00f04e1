using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The orders of a cash session as they go to an outside accounting program.</summary>
    [DataClass("ExternalOrdersDocument")]
    public class ExternalOrdersDocument : ExternalDocument
    {
    }
}
