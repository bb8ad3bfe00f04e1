using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers for lists.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// Disposes every item of the list (null items are skipped); the list keeps them.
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

        /// <summary>
        /// Adds the given items to the collection, in order.
        /// </summary>
        public static void AddRange<T>(this IList<T> list, T item, params T[] items)
        {
            list.Add(item);
            AddRange(list, (IEnumerable<T>)items);
        }

        /// <summary>
        /// Replaces the list's items with the given ones.
        /// </summary>
        public static void Set<T, TSource>(this List<T> list, IEnumerable<TSource> items) where TSource : T
        {
            var copy = items.Cast<T>().ToList();
            list.Clear();
            list.AddRange(copy);
        }
    
        /// <summary>
        /// Whether the index points into the list.
        /// </summary>
        public static bool CheckIndex<T>(this IList<T> list, int index)
        {
            return list != null && index >= 0 && index < list.Count;
        }

        /// <summary>
        /// Removes every item that matches.
        /// </summary>
        public static void RemoveAll<T>(this IList<T> list, Predicate<T> match)
        {
            for (var i = list.Count - 1; i >= 0; i--)
            {
                if (match(list[i]))
                {
                    list.RemoveAt(i);
                }
            }
        }

    
        /// <summary>True when the index points at an item of the list.</summary>
        public static bool IsValidIndex<T>(this IList<T> list, int index)
        {
            return index >= 0 && index < list.Count;
        }
    }
}
