namespace Brarovo.Common.Extensions
{
    /// <summary>
    /// Reading nullable values where an empty value counts as the type's default.
    /// </summary>
    public static class ValueTypeExtensions
    {
        /// <summary>
        /// The value, or the type's default (0, false, DateTime.MinValue) when there is none.
        /// </summary>
        public static T GetValueOrFakeDefault<T>(this T? value) where T : struct
        {
            return value ?? default(T);
        }

        /// <summary>
        /// The value as a nullable that holds it.
        /// </summary>
        public static T? ToNullable<T>(this T value) where T : struct
        {
            return value;
        }
    }
}
