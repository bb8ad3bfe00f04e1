using System;
using System.Collections.Generic;

namespace Brarovo.Framework.Common
{
    /// <summary>
    /// A range from Begin to End; two intervals with the same ends are equal.
    /// </summary>
    public sealed class Interval<T> : IEquatable<Interval<T>>
    {
        public Interval(T begin, T end)
        {
            Begin = begin;
            End = end;
        }

        public T Begin { get; private set; }

        public T End { get; private set; }

        public bool Equals(Interval<T> other)
        {
            return other != null
                && EqualityComparer<T>.Default.Equals(Begin, other.Begin)
                && EqualityComparer<T>.Default.Equals(End, other.End);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Interval<T>);
        }

        public override int GetHashCode()
        {
            return EqualityComparer<T>.Default.GetHashCode(Begin) * 397 ^ EqualityComparer<T>.Default.GetHashCode(End);
        }

        public override string ToString()
        {
            return Begin + " - " + End;
        }
    }
}
