using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FractionalProductAmountMode")]
    public class FractionalProductAmountMode
    {
        public static readonly FractionalProductAmountMode VALUES = new FractionalProductAmountMode("VALUES");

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
