using System.Linq;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Membership checks written as value.In(a, b, c).
    /// </summary>
    public static class ObjectExtensions
    {
        public static bool In<T>(this T value, params T[] values)
        {
            return values.Contains(value);
        }

        public static bool NotIn<T>(this T value, params T[] values)
        {
            return !values.Contains(value);
        }
    }
}
