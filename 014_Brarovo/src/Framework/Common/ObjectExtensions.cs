using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Membership checks written as value.In(a, b, c).
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// True when the value equals the first value or one of the others.
        /// </summary>
        public static bool In<T>(this T value, T first, T[] others)
        {
            return Equals(value, first) || (others != null && System.Array.IndexOf(others, value) >= 0);
        }

        public static bool In<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }

        public static bool NotIn<T>(this T value, params T[] values)
        {
            return !values.Contains(value);
        }

        /// <summary>
        /// The value of the named property, read late-bound (also from a COM object such as an HTML
        /// DOM element).
        /// </summary>
        public static object GetProperty(this object value, string propertyName)
        {
            return value.GetType().InvokeMember(propertyName, System.Reflection.BindingFlags.GetProperty, null, value, null);
        }
    }
}
