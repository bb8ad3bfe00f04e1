using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RestaurantPrintOption")]
    public class RestaurantPrintOption
    {
        public static readonly RestaurantPrintOption TAPE_AND_CR = new RestaurantPrintOption("TAPE_AND_CR");
        public static readonly RestaurantPrintOption CR_ONLY = new RestaurantPrintOption("CR_ONLY");

        public static readonly RestaurantPrintOption[] VALUES = { TAPE_AND_CR, CR_ONLY };

        private readonly string name;

        private RestaurantPrintOption(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
