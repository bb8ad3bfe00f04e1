using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Gender")]
    public class Gender
    {
        public static readonly Gender MALE = new Gender("MALE");
        public static readonly Gender FEMALE = new Gender("FEMALE");
        public static readonly Gender NOT_SPECIFIED = new Gender("NOT_SPECIFIED");

        public static readonly Gender[] VALUES = { MALE, FEMALE, NOT_SPECIFIED };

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
