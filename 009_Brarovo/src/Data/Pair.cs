using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Two values the server sends together (e.g. a pairing code and its expiry).</summary>
    [DataClass("Pair")]
    public class Pair
    {
        public Pair()
        {
        }

        public Pair(object first, object second)
        {
            First = first;
            Second = second;
        }

        public object First { get; set; }

        public object Second { get; set; }
    }
}
