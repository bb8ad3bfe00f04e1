using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Whether the front accepts fractional amounts of pieces.</summary>
    [DataClass("FractionalProductAmountMode")]
    public class FractionalProductAmountMode
    {
        public static readonly FractionalProductAmountMode WHOLE_ONLY = new FractionalProductAmountMode("WHOLE_ONLY");
        public static readonly FractionalProductAmountMode FRACTIONAL = new FractionalProductAmountMode("FRACTIONAL");

        public static readonly FractionalProductAmountMode[] VALUES = { WHOLE_ONLY, FRACTIONAL };

        private readonly string name;

        private FractionalProductAmountMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
