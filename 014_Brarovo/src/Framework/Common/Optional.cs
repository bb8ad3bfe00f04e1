namespace Brarovo.Framework.Common
{
    /// <summary>
    /// A value that may be absent (also for reference types, where null can be a value).
    /// </summary>
    public struct Optional<T>
    {
        private readonly T value;

        public Optional(T value)
        {
            this.value = value;
            HasValue = true;
        }

        public bool HasValue { get; }

        /// <summary>The value; the type's default when there is none.</summary>
        public T Value
        {
            get { return value; }
        }
    }
}
