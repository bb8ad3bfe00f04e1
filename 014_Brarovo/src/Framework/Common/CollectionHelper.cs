using System.Linq;
using System;
using System.Collections.Generic;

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
        /// <summary>Removes every item that matches the condition; returns how many went.</summary>
        public static int RemoveAll<T>(this ICollection<T> collection, System.Func<T, bool> match)
        {
            var matched = new List<T>();
            foreach (var item in collection)
            {
                if (match(item))
                    matched.Add(item);
            }
            RemoveAll(collection, matched);
            return matched.Count;
        }

        /// <summary>Sorts the list in place by the key, in ascending order (equal keys keep no particular order).</summary>
        public static void Sort<T, TKey>(this List<T> list, System.Func<T, TKey> keySelector)
        {
            var comparer = Comparer<TKey>.Default;
            list.Sort((x, y) => comparer.Compare(keySelector(x), keySelector(y)));
        }


        /// <summary>Removes each of the items from the collection (items not in it are skipped).</summary>
        public static void Remove<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                collection.Remove(item);
            }
        }
        /// <summary>True for a missing or empty collection.</summary>
        public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
        {
            return collection == null || collection.Count == 0;
        }

        /// <summary>A read-only view of the list.</summary>
        public static System.Collections.ObjectModel.ReadOnlyCollection<T> AsReadOnly<T>(this IList<T> list)
        {
            return new System.Collections.ObjectModel.ReadOnlyCollection<T>(list);
        }

        /// <summary>Removes every item that matches the condition (a dictionary: every matching entry).</summary>
        public static void Remove<T>(this ICollection<T> collection, System.Func<T, bool> match)
        {
            Remove(collection, collection.Where(match));
        }

        /// <summary>Sorts the list in place with the comparison.</summary>
        public static void Sort<T>(this IList<T> list, Comparison<T> comparison)
        {
            var sorted = list.ToList();
            sorted.Sort(comparison);
            for (var i = 0; i < sorted.Count; i++)
                list[i] = sorted[i];
        }

        /// <summary>
        /// Replaces the content of the list by the given items, taken first, so the items may come
        /// from the list itself.
        /// </summary>
        public static void Set<T, TSource>(IList<T> collection, IEnumerable<TSource> items) where TSource : T
        {
            var taken = items.ToList();
            collection.Clear();
            foreach (var item in taken)
            {
                collection.Add(item);
            }
        }
    }
}
