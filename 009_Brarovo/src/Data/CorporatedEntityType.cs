using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CorporatedEntityType")]
    public class CorporatedEntityType
    {
        public static readonly CorporatedEntityType CENTRALOFFICE = new CorporatedEntityType("CENTRALOFFICE");
        public static readonly CorporatedEntityType CENTRALSTORE = new CorporatedEntityType("CENTRALSTORE");
        public static readonly CorporatedEntityType CORPORATION = new CorporatedEntityType("CORPORATION");
        public static readonly CorporatedEntityType DEPARTMENT = new CorporatedEntityType("DEPARTMENT");
        public static readonly CorporatedEntityType GROUP = new CorporatedEntityType("GROUP");
        public static readonly CorporatedEntityType JURPERSON = new CorporatedEntityType("JURPERSON");
        public static readonly CorporatedEntityType MANUFACTURE = new CorporatedEntityType("MANUFACTURE");
        public static readonly CorporatedEntityType ORGDEVELOPMENT = new CorporatedEntityType("ORGDEVELOPMENT");
        public static readonly CorporatedEntityType RESTAURANTSECTION = new CorporatedEntityType("RESTAURANTSECTION");
        public static readonly CorporatedEntityType STORE = new CorporatedEntityType("STORE");

        private readonly string name;

        private CorporatedEntityType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public string GetLocalName()
        {
            return name;
        }

        public bool In(params CorporatedEntityType[] values)
        {
            return Array.IndexOf(values, this) >= 0;
        }

        public bool NotIn(params CorporatedEntityType[] values)
        {
            return !In(values);
        }
    }
}
