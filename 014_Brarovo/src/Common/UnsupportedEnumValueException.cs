using System;

namespace Brarovo.Common
{
    /// <summary>
    /// Thrown where a switch over an enum meets a value it does not handle.
    /// </summary>
    public class UnsupportedEnumValueException<TEnum> : NotSupportedException
    {
        public UnsupportedEnumValueException(TEnum value)
            : base(string.Format("Unsupported value {0} of {1}", value, typeof(TEnum).Name))
        {
            Value = value;
        }

        public TEnum Value { get; private set; }
    }
}
