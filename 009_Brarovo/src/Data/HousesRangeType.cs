using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("HousesRangeType")]
    public class HousesRangeType
    {
        private int id;

        public static readonly HousesRangeType ALL = new HousesRangeType("ALL", 0);
        public static readonly HousesRangeType EVEN = new HousesRangeType("EVEN", 1);
        public static readonly HousesRangeType ODD = new HousesRangeType("ODD", 2);
        public static readonly HousesRangeType SPECIFIC_NUMBERS = new HousesRangeType("SPECIFIC_NUMBERS", 3);

        private readonly string name;

        private HousesRangeType(string name, int id)
        {
            this.name = name;
            this.id = id;
        }

        public override string ToString()
        {
            return name;
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
