using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Where the kitchen type of an order item is taken from (values are a plain reading: the code names none).
    /// </summary>
    [DataClass("CookingPlaceSource")]
    public class CookingPlaceSource
    {
        public static readonly CookingPlaceSource PRODUCT = new CookingPlaceSource("PRODUCT");
        public static readonly CookingPlaceSource SECTION = new CookingPlaceSource("SECTION");

        public static readonly CookingPlaceSource[] VALUES = { PRODUCT, SECTION };

        private readonly string name;

        private CookingPlaceSource(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
