using System;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// A value that may be absent (the default is empty); any value converts to a present one.
    /// </summary>
    public struct Maybe<T>
    {
        private readonly T value;
        private readonly bool hasValue;

        public Maybe(T value)
        {
            this.value = value;
            hasValue = true;
        }

        public static Maybe<T> Empty
        {
            get { return default(Maybe<T>); }
        }

        public bool IsEmpty
        {
            get { return !hasValue; }
        }

        public bool HasValue
        {
            get { return hasValue; }
        }

        /// <summary>The value; reading it from an empty Maybe throws.</summary>
        public T Value
        {
            get
            {
                if (!hasValue)
                    throw new InvalidOperationException("Maybe is empty.");
                return value;
            }
        }

        public static implicit operator Maybe<T>(T value)
        {
            return new Maybe<T>(value);
        }
    }
}
