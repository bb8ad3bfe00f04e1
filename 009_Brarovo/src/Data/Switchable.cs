namespace Brarovo.Data
{
    /// <summary>A value that is either switched on (it applies) or off.</summary>
    public class Switchable<T>
    {
        private bool enabled;

        private T value;

        public Switchable()
        {
        }

        public Switchable(bool enabled, T value)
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
