using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers for identifiers.
    /// </summary>
    public static class GuidExtensions
    {
        /// <summary>True for the empty identifier (all zeros).</summary>
        public static bool IsEmpty(this Guid id)
        {
            return id == Guid.Empty;
        }
    }
}
