using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Sequence helpers used all over the client.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// A sequence of just this item (a null item gives a sequence holding null).
        /// </summary>
        public static IEnumerable<T> AsSequence<T>(this T item)
        {
            yield return item;
        }

        /// <summary>The items as a sequence, in the order given.</summary>
        public static IEnumerable<T> AsSequence<T>(params T[] items)
        {
            return items;
        }

        /// <summary>
        /// The items' texts separated by ", ".
        /// </summary>
        public static string JoinWithComma<T>(this IEnumerable<T> items)
        {
            return string.Join(", ", items);
        }

        /// <summary>
        /// The items' texts for a message, each on its own line after a dash. At most
        /// <paramref name="maxCount"/> items are listed; "..." stands for the rest.
        /// </summary>
        public static string JoinWithDash<T>(this IEnumerable<T> items, int maxCount = int.MaxValue)
        {
            var list = items.ToList();
            var lines = list.Take(maxCount).Select(item => "- " + item);
            if (list.Count > maxCount)
            {
                lines = lines.Concat("...".AsSequence());
            }

            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// The sequence with the item inserted before position <paramref name="index"/> (at the
        /// end when the sequence is shorter).
        /// </summary>
        public static IEnumerable<T> SequenceInsert<T>(this IEnumerable<T> items, int index, T item)
        {
            var list = items.ToList();
            list.Insert(Math.Min(index, list.Count), item);
            return list;
        }

        /// <summary>
        /// A new array of the items of both.
        /// </summary>
        public static T[] Concat<T>(this T[] first, IEnumerable<T> second)
        {
            return Enumerable.Concat(first, second).ToArray();
        }

        /// <summary>
        /// The position of the item in the array, -1 when it is not there.
        /// </summary>
        public static int IndexOf<T>(this T[] array, T item)
        {
            return Array.IndexOf(array, item);
        }

        /// <summary>
        /// The items' texts joined with the separator.
        /// </summary>
        public static string Join<T>(this IEnumerable<T> items, string separator)
        {
            return string.Join(separator, items);
        }

        /// <summary>
        /// True when some item stands in the sequence more than once.
        /// </summary>
        public static bool HasDuplicates<T>(this IEnumerable<T> items)
        {
            var seen = new HashSet<T>();
            return items.Any(item => !seen.Add(item));
        }

        /// <summary>
        /// The position of the item in the sequence (compared with Equals), -1 when it is not there.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> items, T item)
        {
            var index = 0;
            var comparer = EqualityComparer<T>.Default;
            foreach (var current in items)
            {
                if (comparer.Equals(current, item))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// The items as one line for logs: "[a, b, c]"; null items are written as "null".
        /// </summary>
        public static string AsText<T>(this IEnumerable<T> items)
        {
            return "[" + string.Join(", ", items.Select(item => item == null ? "null" : item.ToString())) + "]";
        }


        /// <summary>
        /// The items from the given index on.
        /// </summary>
        public static IEnumerable<T> TakeFrom<T>(this IEnumerable<T> items, int index)
        {
            return items.Skip(index);
        }

        /// <summary>The position of the first item that matches, -1 when none does.</summary>
        public static int IndexOf<T>(this IEnumerable<T> items, Func<T, bool> match)
        {
            var index = 0;
            foreach (var current in items)
            {
                if (match(current))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }


        /// <summary>
        /// The items ordered by the name shown to the user (their NameLocal), ignoring case; items
        /// without a NameLocal keep their order at the start.
        /// </summary>
        public static List<T> OrderByNameLocal<T>(this IEnumerable<T> items)
        {
            return items.OrderBy(item => NameLocalOf(item), StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// Items sorted by their local name only, whatever conception they belong to.
        /// </summary>
        public static List<T> OrderByNameLocalNoConceptionAware<T>(this IEnumerable<T> items)
        {
            return items.OrderByNameLocal();
        }

        private static string NameLocalOf(object item)
        {
            var property = item == null ? null : item.GetType().GetProperty("NameLocal");
            return property == null ? string.Empty : Convert.ToString(property.GetValue(item, null)) ?? string.Empty;
        }

        /// <summary>
        /// The items and, depth first, every item below them (children given by the function).
        /// </summary>
        public static IEnumerable<T> GetAllRecursively<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> children)
        {
            foreach (var item in items)
            {
                yield return item;
                foreach (var below in GetAllRecursively(children(item), children))
                    yield return below;
            }
        }
        /// <summary>
        /// Pairs the items of both sequences by key: a pair for each matching key (the first
        /// match on the second side), and a one-sided pair for each item without a match on the
        /// other side; first-side items come first, in their order.
        /// </summary>
        public static IEnumerable<OuterJoinPair<TFirst, TSecond>> FullOuterJoin<TFirst, TSecond, TKey>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second,
                                                                                                         Func<TFirst, TKey> firstKey, Func<TSecond, TKey> secondKey)
        {
            var secondItems = second.ToList();
            var matched = new HashSet<int>();
            var result = new List<OuterJoinPair<TFirst, TSecond>>();
            foreach (var item in first)
            {
                var key = firstKey(item);
                var index = secondItems.FindIndex(other => Equals(secondKey(other), key));
                if (index >= 0)
                {
                    matched.Add(index);
                    result.Add(new OuterJoinPair<TFirst, TSecond>(new Optional<TFirst>(item), new Optional<TSecond>(secondItems[index])));
                }
                else
                {
                    result.Add(new OuterJoinPair<TFirst, TSecond>(new Optional<TFirst>(item), new Optional<TSecond>()));
                }
            }
            for (var i = 0; i < secondItems.Count; i++)
            {
                if (!matched.Contains(i))
                {
                    result.Add(new OuterJoinPair<TFirst, TSecond>(new Optional<TFirst>(), new Optional<TSecond>(secondItems[i])));
                }
            }
            return result;
        }

        /// <summary>The entities of the sequence that are not marked deleted.</summary>
        public static IEnumerable<T> WhereNotDeleted<T>(this IEnumerable<T> source) where T : Brarovo.Framework.Data.PersistedEntity
        {
            return source.Where(entity => !entity.Deleted);
        }

        /// <summary>True when the sequence has at least <paramref name="count"/> items (it is read only that far).</summary>
        public static bool AtLeast<T>(this IEnumerable<T> source, int count)
        {
            return count <= 0 || source.Skip(count - 1).Any();
        }

        /// <summary>True when the sequence has at most <paramref name="count"/> items (it is read only that far).</summary>
        public static bool AtMost<T>(this IEnumerable<T> source, int count)
        {
            return count >= 0 && !source.Skip(count).Any();
        }

        /// <summary>The sequence followed by the items.</summary>
        public static IEnumerable<T> ContinueWith<T>(this IEnumerable<T> source, params T[] items)
        {
            return source.Concat(items);
        }

        /// <summary>
        /// The selected value of the first item that matches, or the default value when none does.
        /// </summary>
        public static TResult FirstOrDefault<T, TResult>(this IEnumerable<T> source, Func<T, bool> predicate, Func<T, TResult> selector, TResult defaultValue)
        {
            foreach (var item in source)
            {
                if (predicate(item))
                    return selector(item);
            }
            return defaultValue;
        }

        /// <summary>Runs the action for each item of the collection.</summary>
        public static void ForEach<T>(this ICollection<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>The items followed by one more item.</summary>
        public static IEnumerable<T> Concat<T>(this IEnumerable<T> items, T item)
        {
            return Enumerable.Concat(items, new[] { item });
        }

        /// <summary>Whether both sequences hold the same items, in any order and counting each item once.</summary>
        public static bool SetEqual<T>(this IEnumerable<T> items, IEnumerable<T> other)
        {
            return new HashSet<T>(items).SetEquals(other);
        }
    }
}
