using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductTransferType")]
    public class ProductTransferType
    {
        /// <summary>
        /// All transfer types, in declaration order. The code names no transfer type value, so the
        /// list holds none.
        /// </summary>
        public static readonly IList<ProductTransferType> VALUES = new List<ProductTransferType>().AsReadOnly();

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
