using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Turns an empty value into null, so that a grid cell shows nothing instead of a zero.
    /// </summary>
    public static class NullValueExtensions
    {
        /// <summary>The amount, or null when it is zero.</summary>
        public static decimal? ZeroAsNull(this decimal value)
        {
            return value == 0m ? (decimal?)null : value;
        }

        /// <summary>The value, or null when it equals the type's default (0, false, DateTime.MinValue).</summary>
        public static T? NullIfDefault<T>(this T value) where T : struct
        {
            return EqualityComparer<T>.Default.Equals(value, default(T)) ? (T?)null : value;
        }
    }
}
