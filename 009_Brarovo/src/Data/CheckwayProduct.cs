using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CheckwayProduct")]
    public class CheckwayProduct
    {
        public static readonly CheckwayProduct CHECKWAY_PRINTER = new CheckwayProduct("CHECKWAY_PRINTER");

        public static readonly CheckwayProduct[] VALUES = { CHECKWAY_PRINTER };

        private readonly string name;

        private CheckwayProduct(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
