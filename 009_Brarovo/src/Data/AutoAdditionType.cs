using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How an automatically added product is counted: once a guest, once an initiating product, or
    /// by the delivery zone.
    /// </summary>
    [DataClass("AutoAdditionType")]
    public class AutoAdditionType
    {
        public static readonly AutoAdditionType PER_PERSON = new AutoAdditionType("PER_PERSON");
        public static readonly AutoAdditionType PER_PRODUCT = new AutoAdditionType("PER_PRODUCT");
        public static readonly AutoAdditionType BY_ZONE = new AutoAdditionType("BY_ZONE");

        public static readonly List<AutoAdditionType> VALUES = new List<AutoAdditionType> { PER_PERSON, PER_PRODUCT, BY_ZONE };

        private readonly string name;

        private AutoAdditionType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
