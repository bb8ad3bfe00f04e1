using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Fills collections that an entity owns (they have no setter) from other sequences.
    /// </summary>
    public static class CollectionHelper
    {
        /// <summary>
        /// Replaces the content of the collection by the given items.
        /// </summary>
        public static void Set<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            collection.Clear();
            AddRange(collection, items);
        }

        public static void AddRange<T>(ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        /// <summary>Removes each of the items from the collection (items not in it are skipped).</summary>
        public static void RemoveAll<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Remove(item);
            }
        }

        /// <summary>Removes every item of the collection that matches the predicate.</summary>
        public static void RemoveAll<T>(this ICollection<T> collection, Func<T, bool> predicate)
        {
            foreach (var item in collection.Where(predicate).ToList())
            {
                collection.Remove(item);
            }
        }
    }
}
