using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeliveryRestrictionsMode")]
    public class DeliveryRestrictionsMode
    {
        private decimal __Value;

        public static readonly DeliveryRestrictionsMode DO_NOT_USE = new DeliveryRestrictionsMode("DO_NOT_USE");
        public static readonly DeliveryRestrictionsMode MANUALLY_DEFINED = new DeliveryRestrictionsMode("MANUALLY_DEFINED");
        public static readonly DeliveryRestrictionsMode MAP_POLYGONS = new DeliveryRestrictionsMode("MAP_POLYGONS");

        private readonly string name;

        private DeliveryRestrictionsMode(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        public decimal _Value
        {
            get { return __Value; }
            set { __Value = value; }
        }
    }
}
