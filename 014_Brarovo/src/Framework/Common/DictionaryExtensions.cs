using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Helpers for dictionaries.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// The value under the key, or <paramref name="defaultValue"/> when the key is absent.
        /// </summary>
        public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Replaces the content of the dictionary with the items, each under its key (a later item
        /// with the same key wins).
        /// </summary>
        public static void Set<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<TValue> items, Func<TValue, TKey> keySelector)
        {
            dictionary.Clear();
            foreach (var item in items)
            {
                dictionary[keySelector(item)] = item;
            }
        }

        /// <summary>The value under the key; when there is none, the factory makes one and it is added.</summary>
        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TKey, TValue> factory)
        {
            TValue value;
            if (!dictionary.TryGetValue(key, out value))
            {
                value = factory(key);
                dictionary.Add(key, value);
            }
            return value;
        }

        /// <summary>
        /// Puts every pair into the dictionary; a key that is already there takes the pair's value
        /// (the OLAP report lays its grid filters over its date filter this way).
        /// </summary>
        public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> pairs)
        {
            foreach (var pair in pairs)
            {
                dictionary[pair.Key] = pair.Value;
            }
        }

        /// <summary>
        /// The value under the key as a nullable, or <paramref name="defaultValue"/> (e.g. null) when the key is absent.
        /// The value under the key as a nullable value, or <paramref name="defaultValue"/> (e.g. null) when the key is absent.
        /// </summary>
        public static TValue? GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue? defaultValue) where TValue : struct
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// A new dictionary with the entries of both; where both hold a key, the other's value wins.
        /// </summary>
        public static IDictionary<TKey, TValue> Merge<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other)
        {
            var result = new Dictionary<TKey, TValue>(dictionary);
            foreach (var pair in other)
            {
                result[pair.Key] = pair.Value;
            }
            return result;
        }
    }
}
