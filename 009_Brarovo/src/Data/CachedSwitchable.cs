namespace Brarovo.Data
{
    /// <summary>
    /// A value that overrides a default only while it is switched on; the value is kept (cached)
    /// while the override is off.
    /// </summary>
    public class CachedSwitchable<T>
    {
        private bool enabled;

        private T value;

        public CachedSwitchable()
        {
        }

        public CachedSwitchable(bool enabled, T value)
        {
            this.enabled = enabled;
            this.value = value;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public T Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
