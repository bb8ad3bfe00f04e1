using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RoundMode")]
    public class RoundMode
    {
        public static readonly RoundMode MATH = new RoundMode("MATH");
        public static readonly RoundMode UP = new RoundMode("UP");
        public static readonly RoundMode[] VALUES = { MATH, UP };

        private readonly string name;

        private RoundMode()
        {
        }

        private RoundMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
