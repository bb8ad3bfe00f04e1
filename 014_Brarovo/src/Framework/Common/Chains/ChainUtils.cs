namespace Brarovo.Framework.Common.Chains
{
    /// <summary>
    /// Helpers for chains of calls. The client imports the class but calls none of them.
    /// </summary>
    public static class ChainUtils
    {
    }
}
