namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers for lists. The client imports the class but calls none of them.
    /// </summary>
    public static class ListExtensions
    {
    }
}
