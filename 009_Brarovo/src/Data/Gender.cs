using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Gender")]
    public class Gender
    {
        public static readonly Gender VALUES = new Gender("VALUES");

        private readonly string name;

        private Gender(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
