using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("HousesRangeType")]
    public class HousesRangeType
    {
        private Guid id;

        public static readonly HousesRangeType ALL = new HousesRangeType("ALL");
        public static readonly HousesRangeType EVEN = new HousesRangeType("EVEN");
        public static readonly HousesRangeType ODD = new HousesRangeType("ODD");
        public static readonly HousesRangeType SPECIFIC_NUMBERS = new HousesRangeType("SPECIFIC_NUMBERS");

        private readonly string name;

        private HousesRangeType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
