using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PrintOrientation")]
    public class PrintOrientation
    {
        public static readonly PrintOrientation PORTRAIT = new PrintOrientation("PORTRAIT");
        public static readonly PrintOrientation LANDSCAPE = new PrintOrientation("LANDSCAPE");

        public static readonly PrintOrientation[] VALUES = { PORTRAIT, LANDSCAPE };

        private readonly string name;

        private PrintOrientation(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
