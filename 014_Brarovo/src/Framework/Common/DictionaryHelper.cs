using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Fills dictionaries that an object owns (they have no setter) from other dictionaries.
    /// </summary>
    public static class DictionaryHelper
    {
        /// <summary>Replaces the content of the dictionary by the given pairs.</summary>
        public static void Set<TKey, TValue>(IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> pairs)
        {
            dictionary.Clear();
            AddRange(dictionary, pairs);
        }

        /// <summary>Adds the given pairs; a key that is already there gets the new value.</summary>
        public static void AddRange<TKey, TValue>(IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> pairs)
        {
            foreach (var pair in pairs)
            {
                dictionary[pair.Key] = pair.Value;
            }
        }

        /// <summary>The value under the key, or the default given when there is none.</summary>
        public static TValue GetOrDefault<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
