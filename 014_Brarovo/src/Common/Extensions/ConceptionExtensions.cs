using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.Common.Extensions
{
    /// <summary>
    /// Ordering of concepts for lists the user picks from.
    /// </summary>
    public static class ConceptionExtensions
    {
        /// <summary>
        /// The "no concept" entry first, then the concepts by their local name.
        /// </summary>
        public static IEnumerable<Conception> OrderByNameLocalNoConceptionAware(this IEnumerable<Conception> conceptions)
        {
            return conceptions.OrderBy(conception => conception.IsNoConception ? 0 : 1).ThenBy(conception => conception.NameLocal);
        }
    }
}
