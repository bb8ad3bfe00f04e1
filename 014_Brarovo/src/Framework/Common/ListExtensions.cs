using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers for lists.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// Disposes every item of the list (null items are skipped) and empties it.
        /// </summary>
        public static void DisposeItems<T>(this IList<T> list) where T : IDisposable
        {
            foreach (var item in list)
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }
            list.Clear();
        }

        /// <summary>
        /// Adds the items to the collection, in order.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}
