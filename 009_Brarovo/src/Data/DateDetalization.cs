using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DateDetalization")]
    public class DateDetalization
    {
        public static readonly DateDetalization DAY = new DateDetalization("DAY");
        public static readonly DateDetalization HALF_MONTH = new DateDetalization("HALF_MONTH");
        public static readonly DateDetalization MONTH = new DateDetalization("MONTH");
        public static readonly DateDetalization WEEK = new DateDetalization("WEEK");
        public static readonly DateDetalization YEAR = new DateDetalization("YEAR");
        public static readonly DateDetalization TOTAL_ONLY = new DateDetalization("TOTAL_ONLY");
        public static readonly DateDetalization QUARTER = new DateDetalization("QUARTER");

        /// <summary>Every detalization, from the finest to the coarsest; the report's choice list.</summary>
        public static readonly DateDetalization[] VALUES = { DAY, WEEK, HALF_MONTH, MONTH, QUARTER, YEAR, TOTAL_ONLY };

        private readonly string name;

        private DateDetalization(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>Every detalization but the total only one, finest first.</summary>
        public static DateDetalization[] AllExceptTotal()
        {
            return Array.FindAll(VALUES, value => value != TOTAL_ONLY);
        }
    }
}
