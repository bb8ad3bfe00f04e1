using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The amount factors of a product's sizes: for each size, from which amount (the key) which
    /// factor applies.
    /// </summary>
    [DataClass("ProductSizeFactors")]
    public class ProductSizeFactors
    {
        private Dictionary<ProductSize, Dictionary<decimal, decimal>> factors = new Dictionary<ProductSize, Dictionary<decimal, decimal>>();

        public Dictionary<ProductSize, Dictionary<decimal, decimal>> Factors
        {
            get { return factors; }
            set { factors = value; }
        }
    }
}
