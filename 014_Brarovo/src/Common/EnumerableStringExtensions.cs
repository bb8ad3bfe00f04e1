using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Common
{
    /// <summary>
    /// A list of items as one line of text, e.g. the departments of a report header.
    /// </summary>
    public static class EnumerableStringExtensions
    {
        /// <summary>The items' texts joined with ", " (a null item gives an empty text).</summary>
        public static string AsString<T>(this IEnumerable<T> items)
        {
            return string.Join(", ", items.Select(item => item == null ? string.Empty : item.ToString()));
        }
    }
}
