using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BlockPageType")]
    public class BlockPageType
    {
        public static readonly BlockPageType VALUES = new BlockPageType("VALUES");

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
