using System.Collections.Generic;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// A value shown in a list or combo box under its description. Two items are equal when their
    /// values are, so an item made anew selects the same entry.
    /// </summary>
    public class ValueWithDescription<T>
    {
        public ValueWithDescription(string description, T value)
        {
            Description = description;
            Value = value;
        }

        public string Description { get; }

        public T Value { get; }

        public override string ToString()
        {
            return Description;
        }

        public override bool Equals(object obj)
        {
            return obj is ValueWithDescription<T> other && EqualityComparer<T>.Default.Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : EqualityComparer<T>.Default.GetHashCode(Value);
        }

        /// <summary>The value of the item, or the default when there is no item.</summary>
        public static T GetValueOrNull(ValueWithDescription<T> item)
        {
            return item == null ? default(T) : item.Value;
        }

        /// <summary>The value shown under its own text; no value shows as an empty line.</summary>
        public ValueWithDescription(T value)
            : this(value == null ? string.Empty : value.ToString(), value)
        {
        }
    }
}
