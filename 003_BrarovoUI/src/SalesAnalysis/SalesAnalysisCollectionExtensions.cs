using System;
using System.Collections.Generic;

namespace Brarovo.UI.SalesAnalysis
{
    /// <summary>
    /// Collection helpers of the sales analysis dialogs: the group controls are handled by their
    /// group index.
    /// </summary>
    internal static class SalesAnalysisCollectionExtensions
    {
        /// <summary>Runs the action for each item with its index.</summary>
        public static void ForEach<T>(this T[] items, Action<T, int> action)
        {
            for (var index = 0; index < items.Length; index++)
                action(items[index], index);
        }

        public static bool IsEmpty<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            return dictionary.Count == 0;
        }
    }
}
