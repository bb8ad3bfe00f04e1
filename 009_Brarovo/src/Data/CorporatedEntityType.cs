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
            return default(string);
        }

        public bool In(object arg0, object arg1, object arg2)
        {
            return default(bool);
        }

        public bool NotIn(object arg0, object arg1, object arg2)
        {
            return default(bool);
        }
    }
}
