namespace Brarovo.Framework.Data
{
    /// <summary>
    /// An entity sent to a service whole (with its field values), not as a reference to a stored one.
    /// </summary>
    public class ByValue<T>
    {
        public ByValue(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as ByValue<T>;
            return other != null && Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }
    }
}
