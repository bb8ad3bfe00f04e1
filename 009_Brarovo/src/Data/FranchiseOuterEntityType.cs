using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FranchiseOuterEntityType")]
    public class FranchiseOuterEntityType
    {
        public static readonly FranchiseOuterEntityType STORE = new FranchiseOuterEntityType("STORE");

        private readonly string name;

        private FranchiseOuterEntityType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public static object GetDerivedTypes(object arg0)
        {
            return default(object);
        }
    }
}
