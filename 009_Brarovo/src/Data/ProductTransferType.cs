using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductTransferType")]
    public class ProductTransferType
    {
        public static readonly ProductTransferType VALUES = new ProductTransferType("VALUES");

        private readonly string name;

        private ProductTransferType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
