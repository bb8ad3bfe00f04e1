using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Runs an action on a value only when the value is there (not null).
    /// </summary>
    public static class MaybeExtensions
    {
        public static void Do<T>(this T value, Action<T> action) where T : class
        {
            if (value != null)
                action(value);
        }

        /// <summary>The value's text, or null when there is no value.</summary>
        public static string NullSafeToString(this object value)
        {
            return value == null ? null : value.ToString();
        }

        /// <summary>The result of the function applied to the value.</summary>
        public static TResult Let<T, TResult>(this T value, Func<T, TResult> func)
        {
            return func(value);
        }
    }
}
