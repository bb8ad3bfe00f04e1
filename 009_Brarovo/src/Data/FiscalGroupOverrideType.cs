using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FiscalGroupOverrideType")]
    public class FiscalGroupOverrideType
    {
        public static readonly FiscalGroupOverrideType UNSPECIFIED = new FiscalGroupOverrideType("UNSPECIFIED");
        public static readonly FiscalGroupOverrideType COOKING_PLACE_TYPE = new FiscalGroupOverrideType("COOKING_PLACE_TYPE");
        public static readonly FiscalGroupOverrideType ORDER_TYPE = new FiscalGroupOverrideType("ORDER_TYPE");

        public static readonly FiscalGroupOverrideType[] VALUES = { UNSPECIFIED, COOKING_PLACE_TYPE, ORDER_TYPE };

        private readonly string name;

        private FiscalGroupOverrideType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Whether a group may have more than one cash register: every override mode but UNSPECIFIED.
        /// </summary>
        public bool MultiCashRegisterConfiguration
        {
            get { return this != UNSPECIFIED; }
        }
    }
}
