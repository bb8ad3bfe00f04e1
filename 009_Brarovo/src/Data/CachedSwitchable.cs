namespace Brarovo.Data
{
    /// <summary>
    /// A value that overrides a default only while it is switched on; the value is kept (cached)
    /// while the override is off.
    /// </summary>
    public class CachedSwitchable<T> : Switchable<T>
    {
        public CachedSwitchable()
        {
        }

        public CachedSwitchable(bool enabled, T value)
            : base(enabled, value)
        {
        }
    }
}
