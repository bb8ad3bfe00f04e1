using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The page the front shows while locked: PIN entry or card swipe.</summary>
    [DataClass("BlockPageType")]
    public class BlockPageType
    {
        public static readonly BlockPageType PIN_PAD = new BlockPageType("PIN_PAD");
        public static readonly BlockPageType CARD = new BlockPageType("CARD");

        public static readonly BlockPageType[] VALUES = { PIN_PAD, CARD };

        private readonly string name;

        private BlockPageType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
