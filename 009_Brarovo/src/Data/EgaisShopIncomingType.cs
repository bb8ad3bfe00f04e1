using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisShopIncomingType")]
    public class EgaisShopIncomingType
    {
        public static readonly EgaisShopIncomingType MIXED = new EgaisShopIncomingType("MIXED");

        public static readonly EgaisShopIncomingType[] VALUES = { MIXED };

        private readonly string name;

        private EgaisShopIncomingType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
