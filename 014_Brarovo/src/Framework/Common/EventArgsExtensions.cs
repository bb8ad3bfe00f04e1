namespace Brarovo.Framework.Common
{
    /// <summary>
    /// Wraps a value into event data.
    /// </summary>
    public static class EventArgsExtensions
    {
        public static EventArgs<T> AsEventArgs<T>(this T value)
        {
            return new EventArgs<T>(value);
        }
    }
}
