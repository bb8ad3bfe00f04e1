using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// The edit distance of two strings: the least number of single-character insertions,
    /// deletions and substitutions that turn one into the other.
    /// </summary>
    public static class LevinsteinDistanceUtil
    {
        public static int LevenshteinDistance(string first, string second)
        {
            first = first ?? string.Empty;
            second = second ?? string.Empty;
            var previous = new int[second.Length + 1];
            var current = new int[second.Length + 1];
            for (var j = 0; j <= second.Length; j++)
                previous[j] = j;
            for (var i = 1; i <= first.Length; i++)
            {
                current[0] = i;
                for (var j = 1; j <= second.Length; j++)
                {
                    var cost = first[i - 1] == second[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                var swap = previous;
                previous = current;
                current = swap;
            }
            return previous[second.Length];
        }
    }
}
